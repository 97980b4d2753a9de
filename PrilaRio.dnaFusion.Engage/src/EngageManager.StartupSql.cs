/*
 * Seeds and refreshes lookup rows that the Engage side of the system relies on: one audit
 * definition in Engage.AuditData and a run of event descriptions in EventDescriptions. The work is
 * a single T-SQL batch sent through the Entity Framework context the caller supplies. Each block
 * in the batch checks its own key first, so running it again on an already seeded database adds no
 * duplicates. Any error is logged and swallowed, and the caller receives the affected-row count,
 * or 0 when the batch itself failed.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Timers;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.WebSockets;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using PrilaRio.dnaFusion;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        /// <summary>
        /// Runs the fixed seeding batch against the caller's context and returns the provider's
        /// affected-row count for it. The caller owns the context and its lifetime, and this method
        /// neither opens nor disposes it. No exception escapes: both the batch and the following
        /// SaveChanges sit inside one try, and failures only reach the log. The name separates this
        /// data-only batch from schema (DDL) changes, and the batch itself contains only IF,
        /// SELECT, INSERT and UPDATE statements. Because every block checks for its key first, the
        /// method can be called at each startup without duplicating rows.
        /// </summary>
        private int ExecuteNonDDLStartupSQL(DnaFusionModel context) {
            // Starts at 0 so the return value stays 0 if ExecuteSqlCommand throws before assigning
            // it. If the throw comes later, from SaveChanges, the row count from the batch has
            // already been stored and is still returned. A caller therefore cannot treat a
            // non-zero result as proof that the whole method succeeded.
            int executeResult = 0;
            // The batch contains no parameters; every key, description and flag is a literal, and
            // the N prefix keeps the descriptions as Unicode. The first block is a full upsert on
            // Engage.AuditData: it inserts key '09010000', or overwrites Description, AuditType
            // and EventTypeIndex on an existing row. The other 77 blocks target EventDescriptions.
            // Each new row gets Group 21, SubGroup 44, LOG 1, Display 1, SrcSystem 13, and 0 for
            // RTN, Alarm, Priority and EventFlags. Blocks do not depend on one another, so their
            // order does not matter; for example, 7293 and 7295 sit between 7167 and 7175.
            string cmd = @"
                        -- This event is more prevalent since the addition of the Reader Controller.  Would create unneeded concerns
                        IF NOT EXISTS (SELECT [EventKey] FROM [dbo].[Engage.AuditData] WHERE [EventKey] = '09010000')
                             INSERT INTO [dbo].[Engage.AuditData] ([EventKey], [Description], [AuditType], [EventTypeIndex])
                             VALUES ('09010000', N'Ignored one or more JSON tags (valid form but not supported)', 0, 7286)
                        ELSE
                             UPDATE [dbo].[Engage.AuditData] SET [Description] = N'Ignored one or more JSON tags (valid form but not supported)', [AuditType] = 0, [EventTypeIndex] = 7286 WHERE [EventKey] = '09010000'

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7087 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7087, N'Prevent Construction Mode Feature  Disabled', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7089 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7089, N'Prevent Construction Mode Feature  Enabled', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7091 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7091, N'ASM Key Updated', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'ASM Key Updated' WHERE [EventTypeIndex] = 7091

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7133 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7133, N'Auto Unlock Event Occurred Auto Unlock Event - Passage', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7135 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7135, N'Auto Relock Event Occurred Auto Relock Event - Secure', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7137 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7137, N'Auto Unlock Event Occurred Auto Unlock Event First Person In - Passage', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7139 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7139, N'Auto Relock Event Occurred Auto Relock Event First Person In - Secure', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7141 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7141, N'Holiday Schedule Event Occurred Holiday Passage Event Start', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7143 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7143, N'Holiday Schedule Event Occurred Holiday Passage Event End', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7145 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7145, N'Holiday Schedule Event Occurred Holiday Secure Event Start', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7147 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7147, N'Holiday Schedule Event Occurred Holiday Secure Event End', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7149 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7149, N'Holiday Schedule Event Occurred Holiday Restricted Secure Event Start', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7151 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7151, N'Holiday Schedule Event Occurred Holiday Restricted Secure Event End', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7153 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7153, N'Two-Factor Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7155 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7155, N'Two-Factor Rejected - Timeout', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7157 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7157, N'Two-Factor Rejected - Bad Second Credential', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7159 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7159, N'Two-Factor Two-User User 1 Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7161 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7161, N'Two-Factor Two-User User 1 Rejected - Timeout', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7163 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7163, N'Two-Factor Two-User User 1 Rejected - Bad Second Credential', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7165 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7165, N'Two-Factor Two-User User 2 Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7167 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7167, N'Two-Factor Two-User User 2 Rejected - Access Denied', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7293 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7293, N'Two-Factor Two-User User 2 Rejected - Timeout', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7295 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7295, N'Two-Factor Two-User User 2 Rejected - Bad Second Credential', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7175 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7175, N'One-Factor Two-User User 1 Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7177 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7177, N'One-Factor Two-User User 2 Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7179 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7179, N'One-Factor Two-User User 2 Rejected - Access Denied', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7181 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7181, N'One-Factor Two-User User 2 Rejected - Timeout', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7183 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7183, N'Partial Database Action  User(s) Updated', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7185 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7185, N'Partial Database Action User(s) Deleted', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7187 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
			              VALUES(7187, N'Aux Input Triggered', 21, 44, 1, 1, 0, 0, 0, 0, 13)
			            ELSE
			              UPDATE [eventdescriptions]  SET TransactionDescription = N'Aux Input Triggered' WHERE [EventTypeIndex] = 7187

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7189 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7189, N'Tamper Condition Cleared', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Tamper Condition Cleared' WHERE [EventTypeIndex] = 7189

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7191 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7191, N'TTL1 Active', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'TTL1 Active' WHERE [EventTypeIndex] = 7191

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7193 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7193, N'TTL1 Inactive', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'TTL1 Inactive' WHERE [EventTypeIndex] = 7193

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7195 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7195, N'TTL2 Active', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'TTL2 Active' WHERE [EventTypeIndex] = 7195

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7197 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7197, N'TTL2 Inactive', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'TTL2 Inactive' WHERE [EventTypeIndex] = 7197

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7199 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7199, N'Keypad entries have been locked out for too many failed attempts', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Keypad entries have been locked out for too many failed attempts' WHERE [EventTypeIndex] = 7199

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7201 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7201, N'Door Open', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Door Open' WHERE [EventTypeIndex] = 7201

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7203 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7203, N'Door Closed', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Door Closed' WHERE [EventTypeIndex] = 7203

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7205 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7205, N'Lock Programmed - Reader Main Module Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Lock Programmed - Reader Main Module Success' WHERE [EventTypeIndex] = 7205

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7207 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7207, N'Lock Programmed - Reader Main Module Fail', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Lock Programmed - Reader Main Module Fail' WHERE [EventTypeIndex] = 7207

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7209 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7209, N'Firmware Image Incompatible', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Firmware Image Incompatible' WHERE [EventTypeIndex] = 7209

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7211 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7211, N'Data Parse Event  Parse Multistep Sequence Error - Error detection in sequencing during a multipart database transfer.', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7213 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7213, N'Initiated Built-In-Test  RTCC (0x05), Timeout (0xFE)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7215 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7215, N'Initiated Built-In-Test  RTCC (0x05), Fail (0xFF)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7217 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7217, N'Initiated Built-In-Test  WiFi (0x0B), Configuration Client Mode Failed (0x0D)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7219 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7219, N'Initiated Built-In-Test  Peripheralo HW (0x0D), Accelerometer Sensor Fialure (0x03)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7221 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7221, N'Initiated Built-In-Test  Peripheral HW (0x0D), BLE Credential Failure (0x04)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7223 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7223, N'Interboard Communications  Reader Reset', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7225 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7225, N'POST Test Results   RTCC (0x05), Timeout (0xFE)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7227 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7227, N'POST Test Results   RTCC (0x05), Fail (0xFF)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7229 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7229, N'POST Test Results   WiFi (0x0B), Not Initialized (0x01)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7231 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7231, N'POST Test Results   Peripheralo HW (0x0D), Accelerometer Sensor Fialure (0x03)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7233 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7233, N'POST Test Results   Peripheral HW (0x0D), BLE Credential Failure (0x04)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7235 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7235, N'Jump Start Detected', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Jump Start Detected' WHERE [EventTypeIndex] = 7235

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7237 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7237, N'LockState Override TTL1 Active', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'LockState Override TTL1 Active' WHERE [EventTypeIndex] = 7237

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7239 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7239, N'LockState Override TTL1 Inactive', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'LockState Override TTL1 Inactive' WHERE [EventTypeIndex] = 7239

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7241 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7241, N'LockState Override TTL2 Active', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'LockState Override TTL2 Active' WHERE [EventTypeIndex] = 7241

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7243 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7243, N'LockState Override TTL2 Inactive', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'LockState Override TTL2 Inactive' WHERE [EventTypeIndex] = 7243

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7245 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7245, N'LockState Clear Override', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'LockState Clear Override' WHERE [EventTypeIndex] = 7245

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7257 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7257, N'HMAC Validation Failed Type: SHA1 (0x01), Code: HMAC Tag Invalid (0x04)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7259 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7259, N'HMAC Validation Failed Type: SHA1 (0x01), Code: hmacData Object Content Fault (0x16)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7261 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7261, N'HMAC Validation Failed Type: SHA1 (0x01), Code: genPrmtrs Object Content Fault (0x32)', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7263 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7263, N'HMAC Validation On', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'HMAC Validation On' WHERE [EventTypeIndex] = 7263

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7265 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7265, N'Ethernet Cable Status Disconnected', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7267 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7267, N'Ethernet Cable Status Connected', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7269 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7269, N'Ethernet Config Updated', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                          UPDATE [eventdescriptions]  SET TransactionDescription = N'Ethernet Config Updated' WHERE [EventTypeIndex] = 7269

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7271 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7271, N'Ethernet Download Success CERT Download Success ', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7273 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7273, N'Ethernet Download Success FW Download Success', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7275 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7275, N'Ethernet Download Fail CERT Download Success ', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7277 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7277, N'Ethernet Download Fail FW Download Failed', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7279 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7279, N'Ethernet WS Update Event WS Host Disconnected', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7281 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7281, N'Ethernet WS Update Event WS Host Connected', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7283 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7283, N'Ethernet WS Update Event WS Basic Auth Credential Request Failed', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7285 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7285, N'Ethernet WS Update Event WS ProtocolUpgrade Request Failed', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7287 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7287, N'Ethernet WS Close WS Connection Close - Protocol Error Detected', 21, 44, 1, 1, 0, 0, 0, 0, 13)

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7289 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7289, N'Ethernet WS Close WS Connection Close - Remote Host Unresponsive', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                        ELSE
                           UPDATE [EventDescriptions] SET TransactionDescription = N'Ethernet WS Close WS Connection Close - Remote Host Unresponsive' WHERE EventTypeIndex = 7289

                        IF NOT EXISTS( SELECT [EventTypeIndex] FROM [EventDescriptions] WHERE [EventTypeIndex] = 7291 )
                          INSERT INTO[EventDescriptions] ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags], [SrcSystem])
                          VALUES(7291, N'Ethernet WS Close WS Connection Close - Requested by Remote Host', 21, 44, 1, 1, 0, 0, 0, 0, 13)
                    ";
                // The try covers both the raw SQL and SaveChanges, so an error from either one is
                // handled the same way. In both cases the outcome is a log entry and a normal
                // return. A startup caller keeps running even when seeding fails, and only the log
                // and the returned count show that anything went wrong.
                try {
                    // Only 22 of the EventDescriptions blocks carry an ELSE UPDATE. These are
                    // 7091, 7187 to 7209, 7235 to 7245, 7263, 7269 and 7289, and they rewrite only
                    // TransactionDescription, leaving Group, flags and the other columns as they
                    // were. The remaining 55 blocks only insert, so changing their text here will
                    // not change a row that already exists. Most UPDATEs name the table as
                    // [eventdescriptions], which matches [EventDescriptions] only under a
                    // case-insensitive database collation. Worked example: if every key already
                    // exists once and no triggers report rows, only the 23 IF/ELSE blocks change
                    // anything, giving 23. On empty tables, each of the 78 inserts adds one row.
                    executeResult = context.Database.ExecuteSqlCommand(cmd);
                    // Writes the count returned by the batch in parentheses. This lets an operator
                    // tell a first run, which inserts rows, from a rerun, where only the UPDATE
                    // branches count. A number that differs from either case points to rows that
                    // already held other data or to triggers reporting extra rows.
                    Log.WriteLine($"Updated Database With Non DDL related changes ({executeResult})");
                    // ExecuteSqlCommand sends the SQL directly and bypasses the Entity Framework
                    // change tracker. This call therefore does not commit the batch above. It only
                    // saves entity changes that were already tracked on the caller's context. With
                    // nothing pending, it writes nothing. If it throws, the batch has already run
                    // and its row count has already been stored.
                    context.SaveChanges();
                } catch (Exception ex) {
                    // Logs the failure with a fixed prefix and swallows the exception, so neither
                    // the exception type nor the failing statement reaches the caller. If the
                    // batch fails partway through, some blocks may already have run. Because each
                    // block checks its own key, calling the method again after the cause is
                    // resolved is the expected way to finish the seeding.
                    Log.WriteException("Manager:Error updating database", ex);
                }

                // Returns the row count the provider reported for the batch, or 0 if the batch
                // never completed. The value describes how many rows changed, not which keys. It
                // reflects only the raw SQL and never counts anything saved by SaveChanges.
                return executeResult;
            }
        }
    }
