namespace PrilaRio.dnaFusion.Isonas
{
    using System.Linq;
    using PrilaRio;
    using PrilaRio.dnaFusion.EFData;

    public static class AppSettings
    {
        private static bool _sendTimeSchedulesOnStartup = false;
        private static int _receiveBufferSize = 1024;
        private static int _sendBufferSize = 1024;
        private static int _receiveTimeout = 1000;
        private static int _sendTimeout = 500;
        private static int _controllersPerBatch = 50;
        private static bool _downloadOnDemand = true;
        private static bool _hostAutoGrant = true;
        private static bool _autoAudit = false;
        private static bool _dposActiveIsClosed = true;
        private static int _batchDelayMs = 50;
        private static bool _updateRc04CoProcessor = false;
        private static int _specialCardEncodingFormat = 0;
        private static int _inboundWaitTime = 10;
        private static int _batchTimeWarningThreshold = 8;
        private static int _cardSyncMinutes = 90;
        private static int _timeSyncMinutes = 180;
        private static int _offlineMaxThreads = 0;
        private static int _onlineMaxThreads = 0;
        private static int _maxThreads = 0;
        private static bool _processSmartCardOldWay = false;
        private static bool _autoFixLargeSmartCard = false;

        private static bool SettingsLoaded { get; set; } = false;

        public static bool SendTimeSchedulesOnStartup
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _sendTimeSchedulesOnStartup;
            }
            set { _sendTimeSchedulesOnStartup = value; }
        }

        public static int ReceiveBufferSize
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _receiveBufferSize;
            }
            set { _receiveBufferSize = value; }
        }

        public static int SendBufferSize
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _sendBufferSize;
            }
            set { _sendBufferSize = value; }
        }

        public static int ReceiveTimeout
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _receiveTimeout;
            }
            set { _receiveTimeout = value; }
        }

        public static int SendTimeout
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _sendTimeout;
            }
            set { _sendTimeout = value; }
        }

        public static int ControllersPerBatch
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _controllersPerBatch;
            }
            set { _controllersPerBatch = value; }
        }

        public static bool DownloadOnDemand
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _downloadOnDemand;
            }
            set { _downloadOnDemand = value; }
        }

        public static bool HostAutoGrant
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _hostAutoGrant;
            }
            set { _hostAutoGrant = value; }
        }

        public static bool AutoAudit
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _autoAudit;
            }
            set { _autoAudit = value; }
        }

        public static bool DposActiveIsClosed
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _dposActiveIsClosed;
            }
            set { _dposActiveIsClosed = value; }
        }

        public static int BatchDelayMS
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _batchDelayMs;
            }
            set { _batchDelayMs = value; }
        }

        public static bool UpdateRc04Coprocessor
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _updateRc04CoProcessor;
            }
            set { _updateRc04CoProcessor = value; }
        }

        public static int SpecialCardEncodingFormat
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _specialCardEncodingFormat;
            }
            set { _specialCardEncodingFormat = value; }
        }

        public static int InboundWaitTime
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _inboundWaitTime;
            }
            set { _inboundWaitTime = value; }
        }

        public static int BatchTimeWarningThreshold
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _batchTimeWarningThreshold;
            }
            set { _batchTimeWarningThreshold = value; }
        }

        public static int CardSyncMinutes
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _cardSyncMinutes;
            }
            set { _cardSyncMinutes = value; }
        }

        public static int TimeSyncMinutes
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _timeSyncMinutes;
            }
            set { _timeSyncMinutes = value; }
        }

        public static int OfflineMaxThreads
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _offlineMaxThreads;
            }
            set { _offlineMaxThreads = value; }
        }

        public static int OnlineMaxThreads
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _onlineMaxThreads;
            }
            set { _onlineMaxThreads = value; }
        }

        public static int MaxThreads
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _maxThreads;
            }
            set { _maxThreads = value; }
        }

        public static bool ProcessSmartCardOldWay
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _processSmartCardOldWay;
            }
            set { _processSmartCardOldWay = value; }
        }

        public static bool AutoFixLargeSmartCard
        {
            get
            {
                if (!SettingsLoaded) { LoadSettings(); }
                return _autoFixLargeSmartCard;
            }
            set { _autoFixLargeSmartCard = value; }
        }

        public static void LoadSettings()
        {
            using (var db = DNAFusion.DbContext())
            {
                //  Perform any settings updates that are required
                //      This is used for new features /functionality or any
                //      the changes that are required by upgrades or are not
                //      automatically supported by Entity Framework
                var sql = @"IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                            WHERE ObjectProperty(O.ID,'IsUserTable')= 1 AND C.Name = 'DPSMode' AND O.Name = 'Isonas.Controller')
                            BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [DPSMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_DPSMode] DEFAULT ((1))';
                            END;
                          ";
                var res = db.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas.Controller Table to ensure DPSMode is in place - Return Code is ({res})");

                sql = @"IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='tz_activate_ttl1' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [tz_activate_ttl1] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_activate_ttl1] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                         WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='tz_deactivate_ttl1' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [tz_deactivate_ttl1] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_deactivate_ttl1] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                         WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='ttl1_status' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [ttl1_status] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_ttl1_status] DEFAULT ((0))';
                          END;
                          
                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                         WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='ttl1_trigger' AND O.Name = 'Isonas.Controller')
                          BEGIN
                              EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [ttl1_trigger] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_ttl1_trigger] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                         WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='held_time' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [held_time] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_held_time] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                         WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='allow_encoding' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [allow_encoding] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_allow_encoding] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorMode' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_TwoFactorMode] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeout' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeout] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_TwoFactorTimeout] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeZone' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeZone] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_TwoFactorTimeZone] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='AdaInterval' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [AdaInterval] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_AdaInterval] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Extended' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [Extended] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_Extended] DEFAULT ((0))';
                          END;

                          IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                               WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='DoorMode' AND O.Name = 'Isonas.Controller')
                          BEGIN
                               EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [DoorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_DoorMode] DEFAULT ((1))';
                          END;
                          ";
                res = db.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas.Controller Table to ensure TTL1 support is in place - Return Code is ({res})");
                
                sql = @"
                      -- Add support for FlexV2 if it hasn't already been applied
                      IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'UniqueKey' and Object_ID = Object_ID(N'[Isonas.Controller]'))
                      BEGIN
                         DECLARE @statement NVARCHAR(MAX);

                         -- Add our new UniqueKey field
                         SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ADD [UniqueKey] [uniqueidentifier] NULL';
                         EXECUTE dbo.sp_executesql @statement

                         -- Add a default value which is a new GUID without the dashes
                         SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ADD CONSTRAINT [DF_Isonas.Controller_UniqueKey]  DEFAULT (newid()) FOR [UniqueKey]';
                         EXECUTE dbo.sp_executesql @statement

                         -- Create a unique value for each of the existing records
                         SET @statement = N'UPDATE [dbo].[Isonas.Controller] SET [UniqueKey] = (newid())'
                         EXECUTE dbo.sp_executesql @statement

                         -- Now that the existing records have a value we now make it a required field not allowing null values
                         SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ALTER COLUMN  [UniqueKey] [uniqueidentifier] NOT NULL'
                         EXECUTE dbo.sp_executesql @statement

                         -- Ensure that our new field is a GUID based field which we cannot do until after the modifications have been made
                         SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ALTER COLUMN [UniqueKey] Add ROWGUIDCOL'
                         EXECUTE dbo.sp_executesql @statement
                      END
                      -- Create a non-clusted index on this new key
                      IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Isonas.Controller]') AND name = N'IX_Isonas.Controller_UniqueKey')
                      BEGIN
                         DECLARE @sql NVARCHAR(MAX);
                         SET @sql = N'CREATE NONCLUSTERED INDEX [IX_Isonas.Controller_UniqueKey] ON [dbo].[Isonas.Controller]
                         (
                             [UniqueKey] ASC
                         )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]';
                         EXECUTE dbo.sp_executesql @SQL
                      END";
                res = db.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas.Controller Table to ensure FlexV2 UniqueKey support is in place - Return Code is ({res})");

                sql = @"IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorMode' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorMode] DEFAULT ((0))';
                      END;
                      
                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeout' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeout] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeout] DEFAULT ((10))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeZone' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeZone] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeZone] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='AdaInterval' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [AdaInterval] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_AdaInterval] DEFAULT ((10))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Extended' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [Extended] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_Extended] DEFAULT ((0))';
                      END;";

                res = db.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas.Controller table to ensure 2FA support is in place - Return Code is ({res})");

                //  Normal settings can now be loaded
                var r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS SendTimeSchedulesOnStartup");
                if (r == null) { SendTimeSchedulesOnStartup = false; } else { SendTimeSchedulesOnStartup = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS ReceiveBufferSize");
                if (r == null) { ReceiveBufferSize = 1024; } else { ReceiveBufferSize = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS SendBufferSize");
                if (r == null) { SendBufferSize = 1024; } else { SendBufferSize = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS ReceiveTimeout");
                if (r == null) { ReceiveTimeout = 1000; } else { ReceiveTimeout = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS SendTimeout");
                if (r == null) { SendTimeout = 500; } else { SendTimeout = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS ControllersPerBatch");
                if (r == null) { ControllersPerBatch = 50; } else { ControllersPerBatch = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS DownloadOnDemand");
                if (r == null) { DownloadOnDemand = true; } else { DownloadOnDemand = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS HostAutoGrant");
                if (r == null) { HostAutoGrant = true; } else { HostAutoGrant = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS AutoAudit");
                if (r == null) { AutoAudit = false; } else { AutoAudit = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS DPOSActiveIsClosed");
                if (r == null) { DposActiveIsClosed = true; } else { DposActiveIsClosed = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS BatchDelayMS");
                if (r == null) { BatchDelayMS = 50; } else { BatchDelayMS = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS UpdateRC04Coprocessor");
                if (r == null) { UpdateRc04Coprocessor = false; } else { UpdateRc04Coprocessor = (r.ValueSetting1 == 1 ? true : false); }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS SpecialCardEncodingFormat");
                if (r == null) { SpecialCardEncodingFormat = 0; } else { SpecialCardEncodingFormat = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS InboundWaitTime");
                if (r == null) { InboundWaitTime = 10; } else { InboundWaitTime = r.ValueSetting1; }


                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS BatchWarningTimeThreshold");
                if (r == null) { BatchTimeWarningThreshold = 8; } else { BatchTimeWarningThreshold = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS CardSyncMinutes");
                if (r == null) { CardSyncMinutes = 90; } else { CardSyncMinutes = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS TimeSyncMinutes");
                if (r == null) { TimeSyncMinutes = 180; } else { TimeSyncMinutes = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS OfflineMaxThreads");
                if (r == null) { OfflineMaxThreads = _offlineMaxThreads; } else { OfflineMaxThreads = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS OnlineMaxThreads");
                if (r == null) { OnlineMaxThreads = _onlineMaxThreads; } else { OnlineMaxThreads = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS MaxThreads");
                if (r == null) { MaxThreads = _maxThreads; } else { MaxThreads = r.ValueSetting1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS ProcessSmartCardOldWay");
                if (r == null) { ProcessSmartCardOldWay = false; } else { ProcessSmartCardOldWay = r.ValueSetting1 == 1; }

                r = db.DNASettings.FirstOrDefault(s => s.SettingName == "ISONAS AutoFixLargeSmartCard");
                if (r == null) { AutoFixLargeSmartCard = false; } else { AutoFixLargeSmartCard = r.ValueSetting1 == 1; }

                SettingsLoaded = true;
                GenCardFormats.FormatId = (uint) SpecialCardEncodingFormat;

                //  Loop through all of the controllers and update the new "DPS Mode" if required
                bool IsUpdateRequired = false;
                foreach (var c in db.Isonas_Controller)
                {
                    if (c.DPSMode == 0)
                    {
                        // Update the DPS Mode and mark that we have to save the data
                        c.DPSMode = (DposActiveIsClosed) ? (int) DNACReaderClass.DPSMode.ClosedOpenFault 
                            : (int) DNACReaderClass.DPSMode.OpenClosedFault;
                        IsUpdateRequired = true;
                    }
                }

                if (IsUpdateRequired)
                {
                    // Save all of the changes since we added the new field
                    db.SaveChanges();
                }
            }

            Log.WriteLine("AppSetting SendTimeSchedulesOnStartup " + (SendTimeSchedulesOnStartup ? "On" : "Off"));
            Log.WriteLine($"AppSetting ReceiveBufferSize: {ReceiveBufferSize}");
            Log.WriteLine($"AppSetting SendBufferSize: {SendBufferSize}");
            Log.WriteLine($"AppSetting ReceiveTimeout: {ReceiveTimeout}");
            Log.WriteLine($"AppSetting SendTimeout: {SendTimeout}");
            Log.WriteLine($"AppSetting ControllersPerBatch: {ControllersPerBatch}");
            Log.WriteLine($"AppSetting DPosActiveIsClosed: {DposActiveIsClosed}");
            Log.WriteLine($"AppSetting BatchDelayMS: {BatchDelayMS}");
            Log.WriteLine($"AppSetting UpdateRC04Coprocessor: {UpdateRc04Coprocessor}");
            Log.WriteLine($"AppSetting SpecialCardEncodingFormat: {SpecialCardEncodingFormat}");
            Log.WriteLine($"AppSetting InboundWaitTime: {InboundWaitTime}");
            Log.WriteLine($"AppSetting BatchTimeWarningThreshold: {BatchTimeWarningThreshold}");
            Log.WriteLine($"AppSetting CardSyncMinutes: {CardSyncMinutes}");
            Log.WriteLine($"AppSetting TimeSyncMinutes: {TimeSyncMinutes}");
            Log.WriteLine($"AppSetting MaxThreads: {MaxThreads}");
            Log.WriteLine($"AppSetting OfflineMaxThreads: {OfflineMaxThreads}");
            Log.WriteLine($"AppSetting OnlineMaxThreads: {OnlineMaxThreads}");
            Log.WriteLine("AppSetting ProcessSmartCardOldWay: " + (ProcessSmartCardOldWay ? "On" : "Off"));
            Log.WriteLine("AppSetting AutoFixLargeSmartCard: " + (AutoFixLargeSmartCard ? "On" : "Off"));
        }
    }
}
