/*
 * Brings the Engage tables up to the schema the rest of EngageManager reads and writes, each time
 * InitializeDatabase runs. One long T-SQL batch adds missing columns, a two-factor configuration
 * table, an index, lookup rows and corrected column defaults. Each step first checks the catalog,
 * so a database already at that level is left unchanged. A second short batch then gives fresh
 * newid() values to gateway and door rows whose UniqueKey matches a fixed literal, and
 * ExecuteNonDDLStartupSQL gets the same context last. The three steps run in order inside one try
 * block, so the first exception skips whatever follows and is only logged.
 */
using System;
using System.Data.Entity;
using System.Text.RegularExpressions;
using PrilaRio.Messaging;
using Microsoft.AspNetCore.WebSockets;
using System.Net.WebSockets;
using System.Collections.Concurrent;
using System.Management;

namespace PrilaRio.dnaFusion.Engage {
    public partial class EngageManager 
    {
        private void InitializeDatabase()
        {
            // DbContext() is called outside the try, so a failure to create the context reaches
            // the caller rather than the catch below. The using block disposes the context once
            // both scripts and ExecuteNonDDLStartupSQL return, so nothing here may hold it
            // afterwards. In the script, a NOT NULL column added with a DEFAULT has that value
            // written into every existing row; for example, WifiCallBackFrequency becomes 24 on
            // all doors. Nullable columns with defaults, such as AsmKey, Input1 to Input3 and
            // Output1 to Output3, leave existing rows NULL, and the default applies only to later
            // inserts that omit the column.
            using (var context = DNAFusion.DbContext())
            {
                //-----------------------------------------------------------------------------
                // Database upgrade Steps - add new steps to the bottom of the list
                // Each step must be idempotent (i.e. it will check the database and do nothing if the database is already at
                // the level being checked).  EDM creation and upgrades automatically do this, but we can't count on that
                // since the developer can modify the db directly in SQL manager.
                //-----------------------------------------------------------------------------

                string Script = @"
                            SET ANSI_NULLS ON
                            SET QUOTED_IDENTIFIER ON
                            SET ANSI_PADDING ON

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Wifi' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD Wifi  [bit] NOT NULL DEFAULT(0);
                            END;

                            --Add ConfirmedWifi Column to Engage.Door table

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='ConfirmedWifi' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD ConfirmedWifi  [bit] NOT NULL DEFAULT(0);
                            END;

                            --Add Override Column to Engage.Levels table

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Override' AND O.Name = 'Engage.Levels')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Levels] ADD Override [int] NOT NULL DEFAULT(0);
                            END;

                            --Add SSIDName Column to Engage.Door table

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='SSIDName' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD SSIDName  [nvarchar](255) NULL;
                            END;

                            --Add SSIDSecurity Column to Engage.Door table

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='SSIDSecurity' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD SSIDSecurity  [nvarchar](255) NULL;
                            END;

                            --Add WifiCallBackFrequency Column to Engage.Door table
                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='WifiCallBackFrequency' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [WifiCallBackFrequency] [int] NOT NULL CONSTRAINT [DF_Engage.Door_WifiCallBackFrequency] DEFAULT ((24));
                            END;

                            --Add HostMacro Column to Engage.Gateway table
                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='HostMacro' AND O.Name = 'Engage.Gateway')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Gateway] ADD [HostMacro] [int] NOT NULL CONSTRAINT [DF_EngageGateway_HostMacro] DEFAULT ((0));
                            END;

                            IF EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='SSIDSecurity' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] DROP COLUMN [SSIDSecurity];
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='WifiUserName' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [WifiUserName] [VarChar](255) NULL;
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='WifiPassword' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [WifiPassword] [VarChar](255) NULL;
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='WifiSecurity' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [WifiSecurity] [int] NOT NULL CONSTRAINT [DF_Engage.Door_WifiSecurity] DEFAULT ((0));
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='WifiUpdateStartTime' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [WifiUpdateStartTime] [datetime] NULL;
                            END;        

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='LastSeen' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [LastSeen] [datetime] NULL;
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='NextConnectTime' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [NextConnectTime] [datetime] NULL;
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='fwUrlOverride' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [fwUrlOverride] [VarChar](255) NULL;
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='fwNextUpdate' AND O.Name = 'Engage.Door')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Door] ADD [fwNextUpdate] [datetime] NULL;
                            END;

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.DoorCredentials' AND COLUMN_NAME='KeyNumber')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.DoorCredentials] ADD [KeyNumber] [numeric](18,0) NULL
                            END

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.DoorCredentials' AND COLUMN_NAME='FacilityCode')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.DoorCredentials] ADD [FacilityCode] [int] NULL
                            END

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.DoorCredentials' AND COLUMN_NAME='CredentialFormat')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.DoorCredentials] ADD [CredentialFormat] [int] NULL
                            END

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.DoorCredentials' AND COLUMN_NAME='Status')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.DoorCredentials] ADD [Status] [char](1) NULL
                            END

                            -- Add database support for the Incremental Update Event

                            IF NOT EXISTS (SELECT [EventKey] FROM [dbo].[Engage.AuditData] WHERE [EventKey] = '06080000')
                                 INSERT INTO [dbo].[Engage.AuditData] ([EventKey], [Description], [AuditType], [EventTypeIndex])
                                 VALUES ('06080000', N'Incremental Database Update', 0, 7173)

                            IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7173)
                              INSERT INTO [EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                              VALUES(7173, N'Incremental Database Update', 21, 44, 1, 0, 0, 0, 0, 0, 13)

                            DECLARE @CharLen Int;
                            SET @CharLen = (SELECT CHARACTER_MAXIMUM_LENGTH FROM 
                                            INFORMATION_SCHEMA.COLUMNS 
                                            WHERE DATA_TYPE = 'VARCHAR' AND TABLE_NAME='Engage.Door'
                                            AND COLUMN_NAME = 'FriendlyName')
                            IF @CharLen=30
                            BEGIN
	                            ALTER TABLE [dbo].[Engage.Door] ALTER COLUMN FriendlyName VarChar(50) NULL;
                            END

                            --Add FirmwareVersion Column to Engage.Gateway table

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='FirmwareVersion' AND O.Name = 'Engage.Gateway')
                            BEGIN
                              ALTER TABLE [dbo].[Engage.Gateway] ADD [FirmwareVersion] Varchar(10) NULL;
                            END;

                            IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'UniqueKey' and Object_ID = Object_ID(N'[Engage.Gateway]'))
                            BEGIN
                                DECLARE @statement NVARCHAR(MAX);
                                SET @statement = N'ALTER TABLE [dbo].[Engage.Gateway] ADD [UniqueKey] [uniqueidentifier] NULL';
                                EXECUTE dbo.sp_executesql @statement
                                SET @statement = N'ALTER TABLE [dbo].[Engage.Gateway] ADD CONSTRAINT [DF_Engage.Gateway_UniqueKey]  DEFAULT (newid()) FOR [UniqueKey]'
                                EXECUTE dbo.sp_executesql @statement
                                SET @statement = N'UPDATE [dbo].[Engage.Gateway] SET [UniqueKey] = (newid())'
                                EXECUTE dbo.sp_executesql @statement
                                SET @statement = N'ALTER TABLE [dbo].[Engage.Gateway] ALTER COLUMN  [UniqueKey] [uniqueidentifier] NOT NULL'
                                EXECUTE dbo.sp_executesql @statement
                                SET @statement = N'ALTER TABLE [dbo].[Engage.Gateway] ALTER COLUMN [UniqueKey] Add ROWGUIDCOL'
                                EXECUTE dbo.sp_executesql @statement
                            END

                            IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Engage.Gateway]') AND name = N'IX_Engage.Gateway_UniqueKey')
                            BEGIN
                                DECLARE @sql NVARCHAR(MAX);

                                SET @sql = N'CREATE NONCLUSTERED INDEX [IX_Engage.Gateway_UniqueKey] ON [dbo].[Engage.Gateway]
                                (
                                    [UniqueKey] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]';
                                EXECUTE dbo.sp_executesql @SQL
                            END

                            -- Extend the Parity Masks from 3 to 6 to accomodate a special 34 bit format used by Isonas

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'ExtCardFormats' AND COLUMN_NAME='ParityMask4')
                            BEGIN
                                ALTER TABLE [dbo].[ExtCardFormats] ADD ParityMask4 NVARCHAR(128) NULL
                            END

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'ExtCardFormats' AND COLUMN_NAME='ParityMask5')
                            BEGIN
                                ALTER TABLE [dbo].[ExtCardFormats] ADD ParityMask5 NVARCHAR(128) NULL
                            END

                            IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'ExtCardFormats' AND COLUMN_NAME='ParityMask6')
                            BEGIN
                                ALTER TABLE [dbo].[ExtCardFormats] ADD ParityMask6 NVARCHAR(128) NULL
                            END
                            DECLARE @cfstmt NVARCHAR(MAX);                            
                            SET @cfstmt = N'IF NOT EXISTS (SELECT [CredentialType] FROM [dbo].[ExtCardFormats] WHERE [CredentialType] = 1016)
                                 INSERT INTO [dbo].[ExtCardFormats] ([CredentialType], [Description], [MaxCardValue], [MaxFacValue], [DefFacCode], [CardMask], [ParityMask1], [ParityMask2], [ParityMask3], [ParityMask4], [ParityMask5], [ParityMask6], [ReverseBits], [ReverseBytes])
                                 VALUES (1016, N''34 Bit Isonas (No FC)'', 16777215, 0, 0, N''PPPPPP0000CCCCCCCCCCCCCCCCCCCCCCCC'', N''XXXXXEXXXXXXXXXXXXXXXXXXXXXXXXPPPP'', N''XXXXEXXXXXXXXXXXXXXXXXXXXXPPPPXXXX'', N''XXXEXXXXXXXXXXXXXXXXXXPPPPXXXXXXXX'',N''XXEXXXXXXXXXXXXXXXPPPPXXXXXXXXXXXX'',N''XEXXXXXXXXXXXXPPPPXXXXXXXXXXXXXXXX'',N''EXXXXXXXXXPPPPXXXXXXXXXXXXXXXXXXXX'', 0, 0)'

                            EXECUTE dbo.sp_executesql @cfstmt

                            -- Fields added when Reader Controller added - Some were for other locks but had been missing

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='StandByLedColor' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [StandByLedColor] int NOT NULL CONSTRAINT [DF_EngageDoor_StandByLedColor]  DEFAULT ((0));  --off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='StandByLedState' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [StandByLedState] int NOT NULL CONSTRAINT [DF_EngageDoor_StandByLedState] DEFAULT ((0)); -- solid
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='CredReadLed' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [CredReadLed] int NOT NULL CONSTRAINT [DF_EngageDoor_CredreadLed] DEFAULT ((0)); -- none
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnableBle' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnableBle] bit NOT NULL CONSTRAINT [DF_EngageDoor_EnableBle] DEFAULT ((0)); -- enabled
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='BleCredRange' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [BleCredRange] int NOT NULL CONSTRAINT [DF_EngageDoor_BleCredRange] DEFAULT ((1)); -- short
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='BackLightTimeOut' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [BackLightTimeOut] int NOT NULL CONSTRAINT [DF_EngageDoor_BackLightTimeOut] DEFAULT ((10)); 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='KeyStrokeTimeOut' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [KeyStrokeTimeOut] int NOT NULL CONSTRAINT [DF_EngageDoor_KeyStrokeTimeOut] DEFAULT ((10)); 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='PinLength' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [PinLength] int NOT NULL CONSTRAINT [DF_EngageDoor_PinLength] DEFAULT ((0)); 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnablePins' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnablePins] bit NOT NULL CONSTRAINT [DF_EngageDoor_EnablePins] DEFAULT ((1)); -- on
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='LockOnClose' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [LockOnClose] bit NOT NULL CONSTRAINT [DF_EngageDoor_LockOnClose] DEFAULT ((0)); -- off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TamperFailSafeMode' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [TamperFailSafeMode] int NOT NULL CONSTRAINT [DF_EngageDoor_TamperFailSafeMode] DEFAULT ((0)); -- asIs
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='NewHolidayAudits' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [NewHolidayAudits] bit NOT NULL CONSTRAINT [DF_EngageDoor_NewHolidayAudits] DEFAULT ((0)); -- off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='BlockConstructionMode' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [BlockConstructionMode] bit NOT NULL CONSTRAINT [DF_EngageDoor_BlockConstructionMode] DEFAULT ((0)); -- Off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='NoNotifyOnRex' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [NoNotifyOnRex] bit NOT NULL CONSTRAINT [DF_EngageDoor_NoNotifyOnRex] DEFAULT ((1)); -- On
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnableAsm' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnableAsm] bit NOT NULL CONSTRAINT [DF_EngageDoor_EnableAsm] DEFAULT ((0)); -- Off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='AsmKey' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [AsmKey] VarChar(8) NULL CONSTRAINT [DF_EngageDoor_AsmKey] DEFAULT (('36353136')); -- Default Value
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='BeepOnTamper' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [BeepOnTamper] BIT NOT NULL CONSTRAINT [DF_EngageDoor_BeepOnTamper] DEFAULT ((0)); -- Off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TamperSensitivity' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [TamperSensitivity] INT NOT NULL CONSTRAINT [DF_EngageDoor_TamperSensitivity] DEFAULT ((1)); -- medium
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='NetworkTimeOut' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [NetworkTimeOut] INT NOT NULL CONSTRAINT [DF_EngageDoor_NetworkTimeOut] DEFAULT ((0)); -- Turn off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnableExtSched' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnableExtSched] BIT NOT NULL CONSTRAINT [DF_EngageDoor_EnableExtSched] DEFAULT ((0)); -- Off
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTO' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [TwoFactorTO] INT NOT NULL CONSTRAINT [DF_EngageDoor_TwoFactorTO] DEFAULT ((10)); 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='AutoWBadge' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [AutoWBadge] INT NOT NULL CONSTRAINT [DF_EngageDoor_AutoWBadge] DEFAULT ((0)); -- Disabled
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='BLEPerformance' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [BLEPerformance] INT NOT NULL CONSTRAINT [DF_EngageDoor_BLEPerformance] DEFAULT ((0)); 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnableDoorProp' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnableDoorProp] BIT NOT NULL CONSTRAINT [DF_EngageDoor_EnableDoorProp] DEFAULT ((1)); -- On
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='GweFailSafeMode' AND O.Name = 'Engage.Gateway')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Gateway] ADD [GweFailSafeMode] int NOT NULL CONSTRAINT [DF_EngageGateway_GweFailSafeMode] DEFAULT ((0)); -- asIs
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='EnableAuditId' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [EnableAuditId] BIT NOT NULL CONSTRAINT [DF_EngageDoor_EnableAuditId] DEFAULT ((1)); -- On
                            END;

                            --1st PointType 0=Rex, 1=auxIn, 2=Dps
                            --2nd Enabled 0=Enabled, 1=Disabled
                            --3rd Polarity 0=low, 1=high

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Input1' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Input1] VarChar(8) NULL CONSTRAINT [DF_EngageDoor_Input1] DEFAULT (('0,1,0'));   --Rex,Enabled,Low
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Input2' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Input2] VarChar(8) NULL CONSTRAINT [DF_EngageDoor_Input2] DEFAULT (('1,1,0'));  --auxIn,Enabled,Low
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Input3' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Input3] VarChar(8) NULL CONSTRAINT [DF_EngageDoor_Input3] DEFAULT (('2,1,0'));   --Dps, Enabled,Low
                            END;

                            -- Only used internally to ensure our test systems are correct since original defaults where different

                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Input1' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''0,1,0'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Input1'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Input1 DEFAULT ''0,1,0'' FOR Input1'
                            END;            

                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Input2' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''1,1,0'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Input2'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Input2 DEFAULT ''1,1,0'' FOR Input2'
                            END;            

                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Input3' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''2,1,0'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Input3'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Input3 DEFAULT ''2,1,0'' FOR Input3'
                            END;            

                            --1st PointType 0=Main Relay, 1=ttl1, 2=ttl2
                            --2nd Enabled 0=Enabled, 1=Disabled
                            --3rd Polarity 0=low, 1=high
                            --4th Mode 0=pulse, 1=Hold
                            --5th Source Bit Field 1=Mirror Relay, 2=Rex, 4=auxIn, 8=auxCred, 16=tamper, 32=frcdDoor, 64=prppdDoor

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Output1' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Output1] VarChar(10) NULL CONSTRAINT [DF_EngageDoor_Output1] DEFAULT (('0,1,1,0,2')); --Main Relay,Enabled,High,Pulse,Rex
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Output2' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Output2] VarChar(10) NULL CONSTRAINT [DF_EngageDoor_Output2] DEFAULT (('1,1,1,1,4')); --TTL1,Enabled,High,Hold,AuxIn 
                            END;

                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Output3' AND O.Name = 'Engage.Door')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Door] ADD [Output3] VarChar(10) NULL CONSTRAINT [DF_EngageDoor_Output3] DEFAULT (('2,1,1,0,16')); --TTL2,Enabled,High,Pulse,Tamper
                            END;

                            -- Only used internally to ensure our test systems are correct since original defaults where different   
                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Output1' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''0,1,1,0,2'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Output1'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Output1 DEFAULT ''0,1,1,0,2'' FOR Output1'
                            END;

                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Output2' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''1,1,1,1,4'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Output2'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Output2 DEFAULT ''1,1,1,1,4'' FOR Output2'
                            END;

                            IF EXISTS( SELECT OBJECT_DEFINITION(default_object_id)
                                        FROM sys.columns C
                                        INNER JOIN sys.tables T ON (c.object_id = T.object_id)
                                        WHERE c.name ='Output3' AND T.Name = 'Engage.Door' AND OBJECT_DEFINITION(default_object_id) != '(''2,1,1,0,16'')')
                            BEGIN
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] DROP CONSTRAINT DF_EngageDoor_Output3'
                                EXEC sp_executesql N'ALTER TABLE [Engage.Door] ADD CONSTRAINT DF_EngageDoor_Output3 DEFAULT ''2,1,1,0,16'' FOR Output3'
                            END;

                            --Add Flag for signaling HTTP Logging (only on WebSockets)     
                            IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='HttpLogging' AND O.Name = 'Engage.Gateway')
                            BEGIN
                                ALTER TABLE [dbo].[Engage.Gateway] ADD [HttpLogging] Bit NOT NULL CONSTRAINT [DF_EngageGateway_HttpLogging] DEFAULT ((0)); 
                            END;

                            -- Create internal table used to handle TwoFactor Authentication for Reader Controller
                            
                            IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Engage.TwoFactorConfiguration]') AND type in (N'U'))
                            BEGIN
                                CREATE TABLE [dbo].[Engage.TwoFactorConfiguration] (
                                    [DeviceId]   Varchar(37) NOT NULL,
                                    [TSNo]       INT NOT NULL,
                                    [TSInterval] INT NOT NULL,
                                    [AuthMode]   INT NOT NULL,
                                    CONSTRAINT [PK_Engage.TwoFactorConfiguration] PRIMARY KEY CLUSTERED ([DeviceId] ASC, [TSNo] ASC, [TSInterval] ASC)
                                );
                                ALTER TABLE [dbo].[Engage.TwoFactorConfiguration] ADD CONSTRAINT [DEFAULT_Engage.TwoFactorConfiguration_TSInterval] DEFAULT 1 FOR [TSInterval];
                                ALTER TABLE [dbo].[Engage.TwoFactorConfiguration] ADD CONSTRAINT [DEFAULT_Engage.TwoFactorConfiguration_AuthMode] DEFAULT 0 FOR [AuthMode];
                            END

                            -- Increase size of Door name/friendly Name from 50 to 255
                            IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.Door' and COLUMN_NAME='Name' AND CHARACTER_MAXIMUM_LENGTH <> 255)
                            BEGIN
                                   ALTER  TABLE [Engage.Door]  ALTER COLUMN Name nvarchar(255)
                            END

                            IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Engage.Door' and COLUMN_NAME='FriendlyName' AND CHARACTER_MAXIMUM_LENGTH <> 255)
                            BEGIN
                                   ALTER  TABLE [Engage.Door]  ALTER COLUMN FriendlyName nvarchar(255)
                            END

                         ";
                // Several script steps go through sp_executesql because SQL Server compiles a
                // whole batch before running it. A plain statement naming a column added earlier
                // in the same batch would fail to compile on an existing table. That is why the
                // UniqueKey steps, the IX_Engage.Gateway_UniqueKey index and the ExtCardFormats
                // insert that fills ParityMask4 to ParityMask6 are dynamic strings. The UniqueKey
                // order is also required: the column is added nullable, given a newid() default
                // and filled for every existing row, and only then made NOT NULL and ROWGUIDCOL.
                // Making it NOT NULL before the UPDATE would fail on any table that has rows.
                try
                {
                    //-------------
                    // Run the semicolon-terminated script
                    //-------------
                    int retVal = context.Database.ExecuteSqlCommand(Script);
                    // retVal is whatever the provider reports for the whole multi-statement batch,
                    // and it is only logged, never tested; errors surface as an exception instead.
                    // The Input and Output default repairs in the script compare OBJECT_DEFINITION
                    // text such as ('0,1,0') and rebuild a constraint only when it differs, so
                    // once fixed they are skipped. A column with no default yields NULL there, the
                    // != test is not true, and nothing is rebuilt.
                    Log.WriteLine($"Updated Database Schema for latest version ({retVal})");
                    // SaveChanges only flushes entity changes the context tracks. The raw SQL
                    // above runs straight against the database and does not go through the change
                    // tracker, so the schema changes do not wait on this call. It sits between the
                    // two scripts, so an exception from it also skips the UniqueKey repair and
                    // ExecuteNonDDLStartupSQL.
                    context.SaveChanges();

                    // The second batch reuses the Script variable and changes rows rather than
                    // schema. Each UPDATE gives a new newid() to rows of Engage.Gateway and
                    // Engage.Door whose UniqueKey equals the quoted literal. newid() is evaluated
                    // per row, so two matching doors end with different keys. Fresh values no
                    // longer match the literal, so running it again finds no rows. This line
                    // assumes Engage.Door already has a UniqueKey column; the first batch adds one
                    // only to Engage.Gateway.
                    Script = @"UPDATE [Engage.Gateway] SET [UniqueKey]=newid() WHERE UniqueKey = '00000000-0000-0000-0000-000000000000';
                            UPDATE [Engage.Door] SET [UniqueKey]=newid() WHERE UniqueKey = '00000000-0000-0000-0000-000000000000';";
                    // This runs as a separate command after the first batch has finished, so it is
                    // compiled only once the Gateway UniqueKey column exists. retVal is
                    // overwritten with the count the provider reports for the two UPDATEs, for
                    // example 3 if two gateways and one door matched.
                    retVal = context.Database.ExecuteSqlCommand(Script);
                    // Logged only for diagnostics; zero means no row matched the literal on this
                    // start.
                    Log.WriteLine($"Updated V8 UniqueKey for incorrect values ({retVal})");
                    // Runs last, and only when both scripts and SaveChanges returned without an
                    // exception, so the schema steps above are in place when it starts; it
                    // receives the same context. Its own exceptions are caught by the same
                    // handler, so a failure there is logged under the same message as a schema
                    // failure.
                    ExecuteNonDDLStartupSQL(context);
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so InitializeDatabase returns
                    // normally and startup continues on whatever schema state the failing step
                    // left. Because each script step checks the catalog before acting, the next
                    // start can rerun the whole script and carry out only what is still missing.
                    Log.WriteException("Manager:Error updating database", ex);
                }
            }
        }
    }
}
