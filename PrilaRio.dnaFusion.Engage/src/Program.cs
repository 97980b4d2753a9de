/*
 * Entry point for both the desktop window and the Windows service. Main sets up SmartInspect
 * logging and a certificate check, then takes a machine-wide named mutex so that only one instance
 * runs. Run by a user, it first tries command-line verbs, then opens the WPF window. Run by the
 * service control manager, it hosts Service1 and forces the process to end after the host returns.
 * Any exception is logged and shown in a message box.
 */
using System;
using System.Configuration.Install;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Threading;
using System.ServiceProcess;
using System.Windows;
using CommandLine;
using Gurock.SmartInspect;
using Gurock.SmartInspect.DebugTrace;
using Level = Gurock.SmartInspect.Level;
using System.Net;

namespace PrilaRio.dnaFusion.Engage
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            SetupSi();
            SetupSiTrace();

            SiAuto.Main.EnterProcess("dnaFusion Engage");

            try
            {
                SiAuto.Main.LogSeparator();

                // Sets the process-wide certificate check: a server certificate is accepted only
                // when no SSL policy errors are reported. The setting applies to every
                // ServicePointManager connection made afterwards.
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, policyErrors) => policyErrors == SslPolicyErrors.None;

                // to make sure this is single instanced
                MutexAccessRule allowRule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
                // The Global\ prefix makes the mutex visible across sessions, and the rule
                // granting Everyone full control lets processes under other accounts open the same
                // mutex.
                MutexSecurity securitySettings = new MutexSecurity();
                securitySettings.AddAccessRule(allowRule);
                bool mutexIsNew;
                using (Mutex mutex = new Mutex(false, @"Global\PrilaRio.Engage.Driver", out mutexIsNew, securitySettings))
                {
                    bool hasHandle = false;
                    try
                    {
                        // Verbs are handled before the mutex is taken, so install or stop works
                        // while another instance runs. A recognised verb ends the process inside
                        // CheckCommandLineParams; otherwise the window app starts.
                        if (Environment.UserInteractive)
                        {
                            // we have been started by user, not by services.msc

                            //start standalone if cmdline switches exist
                            if (CheckCommandLineParams(args))
                                return;

                            // hasHandle records ownership so that the finally block releases the
                            // mutex only when this process holds it. ReleaseMutex on a mutex this
                            // thread does not own would throw ApplicationException.
                            hasHandle = IsMutexAvailable(mutex);
                            if (!hasHandle)
                                return;

                            RunApp();
                        }
                        else
                        {
                            hasHandle = IsMutexAvailable(mutex);
                            if (!hasHandle)
                                return;

                            ServiceBase[] ServicesToRun;
                            ServicesToRun = new ServiceBase[]
                            {
                                new Service1()
                            };
                            ServiceBase.Run(ServicesToRun);
                            // ServiceBase.Run returns only after the service has stopped, and only
                            // then is the forced exit scheduled.
                            EndProcessAfterHost();
                        }
                    }
                    finally
                    {
                        if (hasHandle)
                            mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                ShowMessage(ex.Message);
            }
            finally
            {
                SiAuto.Main.LeaveProcess("dnaFusion Engage");
            }
        }

        // The WPF calls stand in methods of their own, so that Main compiles where WPF is missing
        // (Mono), whose service path does not use them.
        private static void RunApp()
        {
            // app.Run blocks on this STA thread until the application shuts down, and only then
            // does Main release the mutex.
            App app = new App();
            app.InitializeComponent();
            app.MainWindow = new MainWindow();
            app.MainWindow.Show();

            app.Run();
        }

        private static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Under Mono the message bus (System.Messaging on its RabbitMQ provider) keeps foreground
        /// connection threads that outlive the stopped service, so the process would not end. Once
        /// the service host has returned, the process is ended.
        /// </summary>
        private static void EndProcessAfterHost()
        {
            // The exit waits one second on a background thread, which does not itself keep the
            // process alive. Environment.Exit(0) then ends every remaining thread.
            new Thread(() =>
            {
                Thread.Sleep(1000);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        private static bool IsMutexAvailable(Mutex mutex)
        {
            // wait for up to 5 seconds
            try
            {
                // Waits up to 5000 ms. A false result means another process still owns the mutex,
                // so this instance logs the fact and quits.
                bool result = mutex.WaitOne(5000, false);
                if (!result)
                    SiAuto.Main.LogMessage("Application is already running.");

                return result;
            }
            catch (AbandonedMutexException)
            {
                // An owner that ended without releasing leaves the mutex abandoned. The wait still
                // grants ownership to this thread, so it counts as acquired.
                return true;
            }
        }

        /// <summary>
        /// Creates the log folder first. The .sil file is appended to, rotated daily and kept to at
        /// most 25 parts, logging at debug level. A named-pipe connection is also opened and
        /// retried every 5 seconds.
        /// </summary>
        private static void SetupSi()
        {
            string commonPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PrilaRio, Inc\Engage");
            if (!Directory.Exists(commonPath))
                Directory.CreateDirectory(commonPath);

            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PrilaRio, Inc\Engage\Log Files");
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            string filePath = Path.Combine(folderPath, "Engage.sil");

            SiAuto.Si.AppName = "Engage";
            string connections = $@"file(append=true, filename=""{filePath}"", maxsize=51200, rotate=daily, maxparts=25, backlog=0, caption=DNAFusion, flushon=error, keepopen=false, level=debug, reconnect=true)";
            connections += ",pipe(reconnect=true, reconnect.interval=5)";
            SiAuto.Si.Connections = connections;
            SiAuto.Si.Level = Level.Debug;

            SiAuto.Si.Enabled = true;
        }

        //Important to configure when console switch is enabled
        private static void SetupSiTrace()
        {
            // The listener is added only if none of its type is present, so calling this again
            // does not write each Trace message twice.
            var smListener = Trace.Listeners.OfType<SmartInspectTraceListener>();
            if (!smListener.Any())
            {
                Trace.Listeners.Add(new SmartInspectTraceListener((new Session(SiAuto.Si, "TraceListener"))));
            }
        }

        /// <summary>
        /// Blocks until the given key is pressed, Enter by default. ReadKey(true) keeps the pressed
        /// keys from echoing.
        /// </summary>
        public static void WriteKeyPressForExit(ConsoleKey key = ConsoleKey.Enter)
        {
            Console.WriteLine();
            Console.WriteLine(@"Press the {0} key on your keyboard to exit . . .", key);

            ConsoleKeyInfo k;

            do
            {
                k = Console.ReadKey(true);
            } while (k.Key != key);
        }

        public static void Pause()
        {
            Console.WriteLine();

            // Runs cmd's pause in the same console so its prompt appears there. p is null-checked
            // because Process.Start can return null.
            Process p = Process.Start(new ProcessStartInfo("cmd", @"/C pause") { UseShellExecute = false });
            p?.WaitForExit();
        }

        /// <summary>
        /// Parses args as verbs, with case-insensitive names and invariant culture. With no args or
        /// a failed parse it returns false. Install or uninstall runs the managed installer with
        /// its switches plus this assembly's path, and start, stop or restart controls the named
        /// service. Each of these ends the process with code 0, or with 1 after writing the error.
        /// </summary>
        private static bool CheckCommandLineParams(string[] args)
        {
            if (args == null || args.Length == 0)
                return false;

            CommandLineOptions cmd = new CommandLineOptions();
            string invokedVerb = string.Empty;
            object invokedVerbInstance = null;

            bool parseResult = new Parser(parser => { parser.CaseSensitive = false; parser.MutuallyExclusive = false; parser.HelpWriter = Console.Error; parser.ParsingCulture = CultureInfo.InvariantCulture; })
                .ParseArguments(args, cmd, (verb, subOptions) =>
                {
                    // The verb is lowered so that the switch cases match however it was typed.
                    invokedVerb = verb.ToLower();
                    invokedVerbInstance = subOptions;
                }
                );

            if (!parseResult)
            {
                //running standalone
                return false;
            }

            try
            {
                // Install and uninstall both implement IManagedInstaller; for uninstall,
                // Parameters begins with /u.
                if (invokedVerbInstance is IManagedInstaller)
                {
                    ManagedInstallerClass.InstallHelper(((IManagedInstaller)invokedVerbInstance).Parameters(true));

                    Environment.Exit(0);
                }
                else
                {
                    ControlSubOptions opts = invokedVerbInstance as ControlSubOptions;
                    if (opts != null)
                    {
                        switch (invokedVerb)
                        {
                            case "start":

                                Service1.StartService(opts.Name, opts.Timeout);

                                Environment.Exit(0);
                                break;
                            case "stop":

                                Service1.StopService(opts.Name, opts.Timeout);

                                Environment.Exit(0);
                                break;
                            case "restart":

                                Service1.RestartService(opts.Name, opts.Timeout);

                                Environment.Exit(0);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Environment.Exit(1);
            }

            return false;
        }
    }
}
