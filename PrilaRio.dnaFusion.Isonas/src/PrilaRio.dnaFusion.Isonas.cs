/*
 * Runs an Isonas driver process in one of two ways: as a WPF window when started interactively, or
 * as a Windows service otherwise. Main sets up SmartInspect logging and takes a machine-wide named
 * mutex so only one instance runs at a time. An interactive run may instead handle a command-line
 * verb (install, or start, stop or restart the service) and exit. The window and the service each
 * create an IsonasManager, start it, and stop it when they close. Alongside sit a type-keyed
 * message dispatcher, a JSON-serialized device status with custom converters, and a schedule check
 * that loads intervals from the database and tests whether a time falls inside one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Gurock.SmartInspect;
using Gurock.SmartInspect.DebugTrace;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas.Status.Json;
using PrilaRio.Interfaces;
using PrilaRio.Messaging.Specification;
using Message = PrilaRio.Messaging.Specification.Message;
using PrilaRio.Utility;
using CommandLine;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Binds the manager as DataContext so the XAML bindings see it, then starts it before the
        /// window is shown.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            var manager = new IsonasManager();
            DataContext = manager;
            manager.Start();
            // Stopping is tied to the window closing, so the manager runs exactly as long as the
            // window is open.
            Closed += Window1_Closed;
        }

        private void Window1_Closed(object sender, EventArgs e)
        {
            // The manager is recovered from DataContext rather than a field; if DataContext has
            // been replaced by anything other than an IsonasManager, the method returns without
            // stopping anything.
            var app = DataContext as IsonasManager;
            if (app == null) return;
            app.Stop();
            // Clearing DataContext releases the bindings' reference to the stopped manager.
            DataContext = null;
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Derives from MarshalByRefObject so that an instance created in another AppDomain is called
    /// through a proxy. The assembly load in IsManagedAssembly then happens in that domain, not the
    /// caller's.
    /// </summary>
    public class ManagedAssemblyHelper : MarshalByRefObject
    {
        /// <summary>
        /// Tests a file by loading its raw bytes as an assembly. Only BadImageFormatException means
        /// "not managed" and gives false; any other exception reaches the caller. If the file can't
        /// be read, the bytes are null and Assembly.Load throws ArgumentNullException, which also
        /// reaches the caller.
        /// </summary>
        public bool IsManagedAssembly(string path)
        {
            try
            {
                Assembly.Load(GetRawFileContents(path));
                return true;
            }
            catch (BadImageFormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sizes the buffer from stream.Length and fills it with one Read call. Any failure
        /// (missing file, no access) is logged and turns into a null result instead of an
        /// exception.
        /// </summary>
        public static byte[] GetRawFileContents(string path)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] raw = new byte[stream.Length];
                    stream.Read(raw, 0, raw.Length);
                    return raw;
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                return null;
            }
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Keeps at most one handler per message type, keyed by the exact runtime type, plus an
    /// optional version per type in a separate map. Both maps are concurrent, so registration and
    /// dispatch may happen on different threads.
    /// </summary>
    public class MessageHandler
    {
        /// <summary>
        /// Typed form that callers register; it is contravariant, so a handler for a base type can
        /// be passed where a handler for a derived T is expected.
        /// </summary>
        public delegate void Handler<in T>(T val);

        /// <summary>
        /// Untyped form that is actually stored, so one dictionary can hold handlers for every
        /// message type.
        /// </summary>
        private delegate void Handler(object val);

        private readonly ConcurrentDictionary<Type, Handler> _handlers = new ConcurrentDictionary<Type, Handler>();

        private readonly ConcurrentDictionary<Type, Version> _versions = new ConcurrentDictionary<Type, Version>();

        /// <summary>
        /// Wraps the typed handler in a lambda that casts the incoming object to T. A second
        /// registration for the same T replaces the first. Any version already stored for T is left
        /// as it was.
        /// </summary>
        public void Register<T>(Handler<T> handler) where T : IMessage
        {
            void Lambda(object p)
            {
                handler((T)p);
            }

            var myHandler = new Handler(Lambda);

            var type = typeof(T);

            // Check-then-set gives replace-or-add; the indexer alone would do both, so the two
            // branches end in the same state.
            if (_handlers.ContainsKey(type))
            {
                _handlers[type] = myHandler;
            }
            else
            {
                _handlers.TryAdd(type, myHandler);
            }
        }

        /// <summary>
        /// A null version leaves any earlier version for T in place, while the handler itself is
        /// still replaced.
        /// </summary>
        public void Register<T>(Handler<T> handler, Version version) where T : IMessage
        {
            var type = typeof(T);

            if (version != null)
            {
                if (_versions.ContainsKey(type))
                {
                    _versions[type] = version;
                }
                else
                {
                    _versions.TryAdd(type, version);
                }
            }

            void Lambda(object p)
            {
                handler((T)p);
            }

            var myHandler = new Handler(Lambda);

            if (_handlers.ContainsKey(type))
            {
                _handlers[type] = myHandler;
            }
            else
            {
                _handlers.TryAdd(type, myHandler);
            }
        }

        /// <summary>
        /// Falls back to the version-less overload when the string does not parse. For example,
        /// "1.2" registers Version 1.2, while "2", "abc" or null register with no version change,
        /// because Version.TryParse needs at least major and minor parts.
        /// </summary>
        public void Register<T>(Handler<T> handler, string version) where T : IMessage
        {
            if (Version.TryParse(version, out var v)) Register(handler, v);
            else Register(handler);
        }

        /// <summary>
        /// Removes only the handler; a version registered for T stays in _versions, so GetVersion
        /// still reports it afterwards.
        /// </summary>
        public void Unregister<T>()
        {
            _handlers.TryRemove(typeof(T), out _);
        }

        /// <summary>
        /// Dispatches on the message's declared BodyType and passes its Params to the handler,
        /// which casts them to the registered T. The method contains no await, so the handler runs
        /// synchronously. An exception from the handler, including a failed cast, is captured in
        /// the returned Task rather than thrown at the call.
        /// </summary>
        public async Task Execute(Message message)
        {
            if (message == null) return;

            if (_handlers.TryGetValue(message.BodyType, out var handler)) handler(message.Params);
        }

        /// <summary>
        /// Looks up by the exact runtime type, so a subclass of a registered T finds no handler.
        /// Messages with no handler, and null messages, are silently ignored.
        /// </summary>
        public void Execute(IMessage message)
        {
            if (message == null) return;

            if (_handlers.TryGetValue(message.GetType(), out var handler)) handler(message);
        }

        /// <summary>
        /// Returns null both for a null message and for a type registered without a version, so
        /// callers cannot tell those cases apart.
        /// </summary>
        public Version GetVersion(Message message)
        {
            if (message == null) return null;

            if (!_versions.TryGetValue(message.BodyType, out var result)) return null;

            return result;
        }

        /// <summary>
        /// Same lookup as the Message overload, but keyed by the runtime type of the message
        /// object.
        /// </summary>
        public Version GetVersion(IMessage message)
        {
            if (message == null) return null;

            if (!_versions.TryGetValue(message.GetType(), out var result)) return null;

            return result;
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Per-message record of target, command, timing and outcome. Only Arrived is filled
    /// automatically; the rest must be set by whoever processes the message.
    /// </summary>
    class MessageLog
    {
        public MessageLog()
        {
            // Local time taken when the record is created, so it marks arrival only if the record
            // is created as the message comes in.
            Arrived = DateTime.Now;
        }

        public string Target { get; set; }
        public DateTime Arrived { get; set; }
        public DateTime Processed { get; set; }
        public string Command { get; set; }
        public bool Failed { get; set; }
        public string Error { get; set; }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    static class Program
    {
        private static ConfigurationTimer _siConfigTimer;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Logging is configured before EnterProcess so that the process-entry message already
            // goes to the configured file and pipe connections.
            SetupSi();

            // Routes System.Diagnostics.Trace output into the same SmartInspect log.
            SetupSiTrace();

            SiAuto.Main.EnterProcess("dnaFusion Isonas");

            try
            {
                SiAuto.Main.LogSeparator();

                // Grants the World SID full control of the mutex, so processes under different
                // accounts can open the same lock. Without it, a service under LocalSystem and a
                // window under a desktop user could fail to share it.
                var mutexSecurity = new System.Security.AccessControl.MutexAccessRule
                (
                    new System.Security.Principal.SecurityIdentifier(
                        System.Security.Principal.WellKnownSidType.WorldSid, null),
                    System.Security.AccessControl.MutexRights.FullControl,
                    System.Security.AccessControl.AccessControlType.Allow
                );

                var wSec = new System.Security.AccessControl.MutexSecurity();
                wSec.AddAccessRule(mutexSecurity);

                var lockKey = "PrilaRio.Isonas.Driver";
                // The Global\ prefix makes the name visible across all sessions, so the service in
                // session 0 and a desktop window contend for one lock.
                var name = @"Global\" + lockKey;

                // Created unowned; ownership is taken only by the wait in IsMutexAvailable, and
                // hasHandle records whether that succeeded.
                using (var mutex = new Mutex(false, name, out _, wSec))
                {
                    var hasHandle = false;

                    try
                    {
                        // UserInteractive is false when the service control manager starts the
                        // process, which selects the service path.
                        if (Environment.UserInteractive)
                        {
                            // Check command line parameters
                            if (CheckCommandLineParams(args)) return;

                            hasHandle = IsMutexAvailable(mutex);
                            if (!hasHandle) return;

                            // Blocks until the WPF application exits, with the mutex held
                            // throughout.
                            RunWindow();
                        }
                        else
                        {
                            hasHandle = IsMutexAvailable(mutex);
                            if (!hasHandle) return;

                            // ServiceBase.Run blocks until the service stops, so the mutex is held
                            // for the service's whole lifetime.
                            ServiceBase.Run(new ServiceBase[] { new Service1() });
                            EndProcessAfterHost();
                        }
                    }
                    finally
                    {
                        // Released only when this process owns it, because releasing an unowned
                        // mutex throws.
                        if (hasHandle) mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception e)
            {
                // Any startup failure, including a failure to create the mutex, is logged and then
                // shown to the user in a message box.
                SiAuto.Main.LogException(e);
                ShowError(e.Message);
            }
            finally
            {
                SiAuto.Main.LeaveProcess("dnaFusion Isonas");
            }
        }

        // The window (WPF) is used in these two methods only, so Main itself names no WPF type:
        // Mono, which has no WPF, compiles Main for the service path.
        private static void RunWindow()
        {
            var app = new App();
            app.InitializeComponent();
            app.MainWindow = new MainWindow();
            app.MainWindow.Show();
            app.Run();
        }

        private static void ShowError(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Under Mono the message bus (System.Messaging on its RabbitMQ provider) keeps foreground
        /// connection threads that outlive the stopped service, so the process would not end. Once
        /// the service host has returned (mono-service removes its lock file then), the process is
        /// ended.
        /// </summary>
        private static void EndProcessAfterHost()
        {
            new Thread(() =>
            {
                Thread.Sleep(1000);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Waits up to 5000 ms for a running instance to release the lock. On timeout it logs that
        /// the application is already running and returns false, and Main then returns without
        /// starting anything.
        /// </summary>
        private static bool IsMutexAvailable(Mutex mutex)
        {
            try
            {
                var isAvailable = mutex.WaitOne(5000, false);

                if (!isAvailable)
                {
                    SiAuto.Main.LogMessage("Application is already running.");
                }

                return isAvailable;
            }
            catch (AbandonedMutexException)
            {
                // abandoned mutex will still we wait handle
                return true;
            }
        }

        /// <summary>
        /// Creates the data and log folders under the shared Documents folder if absent, then
        /// points SmartInspect at a file log and a pipe and enables it. It must run before anything
        /// logs through SiAuto.
        /// </summary>
        private static void SetupSi()
        {
            var dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                @"PrilaRio, Inc\Isonas");

            if (!Directory.Exists(dataFolder))
            {
                Directory.CreateDirectory(dataFolder);
            }

            var logFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                @"PrilaRio, Inc\Isonas\Log Files");

            if (!Directory.Exists(logFilePath))
            {
                Directory.CreateDirectory(logFilePath);
            }

            var fullPathName = Path.Combine(logFilePath, @"Isonas.sil");

            SiAuto.Si.AppName = "Isonas";

            // The file connection appends to Isonas.sil and rotates it daily, keeping at most 25
            // parts. Its options are passed to SmartInspect as written.
            var connectionString = $"file(" +
                                   $"append=true, filename=\"{fullPathName}\", maxsize=51200, rotate=daily, " +
                                   $"maxparts=25, backlog=0, caption=DNAFusion, flushon=error, keepopen=false, level=debug, reconnect=true)";

            //append pipe connection with reconnect!
            connectionString += ",pipe(reconnect=true, reconnect.interval=5)";

            SiAuto.Si.Connections = connectionString;
            // The session level Debug matches level=debug on the file connection, so debug-level
            // messages and above are written.
            SiAuto.Si.Level = Level.Debug;
            SiAuto.Si.Enabled = true;
        }

        private static void SetupSiTrace()
        {
            // Skips adding a listener when one is already registered (for example from application
            // configuration), so trace messages aren't logged twice.
            if (Trace.Listeners.OfType<SmartInspectTraceListener>().Any()) return;

            SmartInspectTraceListener sitl = new SmartInspectTraceListener(new Session(SiAuto.Si, "TraceListener"));
            Trace.Listeners.Add(sitl);
        }

        /// <summary>
        /// Reads keys without echoing them and ignores every key but the requested one, so only
        /// that key ends the wait.
        /// </summary>
        public static void WriteKeyPressForExit(ConsoleKey key = ConsoleKey.Enter)
        {
            Console.WriteLine();
            Console.WriteLine("Press the {0} key on your keyboard to exit . . .", key);

            ConsoleKeyInfo keyInfo;
            do
            {
                keyInfo = Console.ReadKey(true);
            } while (keyInfo.Key != key);
        }

        /// <summary>
        /// Runs "cmd /C pause" in the same console (shell execute is off) and waits for it.
        /// Process.Start can return null, which the null-conditional call allows for.
        /// </summary>
        public static void Pause()
        {
            Console.WriteLine();
            var process = Process.Start(new ProcessStartInfo { FileName = "cmd", Arguments = "/C pause", UseShellExecute = false });
            process?.WaitForExit();
        }

        /// <summary>
        /// No arguments means a normal start. Otherwise it parses a verb with case-insensitive
        /// matching, invariant culture and errors written to stderr. The verb name is lowercased
        /// for the switch below, so "Start" and "START" both reach the start case.
        /// </summary>
        private static bool CheckCommandLineParams(string[] args)
        {
            if (args == null || args.Length == 0)
            {
                return false;
            }

            var options = new CommandLineOptions();
            string invokedVerb = string.Empty;
            object invokedVerbInstance = null;

            var parser = new Parser(
                p =>
                {
                    p.CaseSensitive = false;
                    p.MutuallyExclusive = false;
                    p.HelpWriter = Console.Error;
                    p.ParsingCulture = System.Globalization.CultureInfo.InvariantCulture;
                }
            );

            if (!parser.ParseArguments(
                    args,
                    options,
                    (verb, subOptions) =>
                    {
                        // if parsing succeeds the verb name and correct instance
                        // will be passed onto the action delegate
                        invokedVerb = verb.ToLower();
                        invokedVerbInstance = subOptions;
                    }
                )
            )
            {
                // A parse failure, such as an unknown verb, returns false, so an interactive run
                // goes on to take the mutex and open the window.
                return false;
            }

            try
            {
                // Chooses the action by the runtime type of the verb's options. Install-style
                // options go to ManagedInstallerClass, which runs the [RunInstaller] classes in
                // this assembly. Control options use the verb name to pick start, stop or restart.
                switch (invokedVerbInstance)
                {
                    case IManagedInstaller installer:
                        ManagedInstallerClass.InstallHelper(installer.Parameters(true));
                        Environment.Exit(0);
                        break;

                    case ControlSubOptions controlOptions:
                        switch (invokedVerb)
                        {
                            case "start":
                                Service1.StartService(controlOptions.Name, controlOptions.Timeout);
                                // Exit code 0 is returned even if the start failed, because
                                // Service1.StartService logs and swallows its own exceptions.
                                Environment.Exit(0);
                                break;

                            case "stop":
                                Service1.StopService(controlOptions.Name, controlOptions.Timeout);
                                Environment.Exit(0);
                                break;

                            case "restart":
                                Service1.RestartService(controlOptions.Name, controlOptions.Timeout);
                                Environment.Exit(0);
                                break;
                        }

                        // A control verb other than start, stop or restart falls through to return
                        // false, and startup continues normally.
                        break;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Environment.Exit(1);
            }

            return false;
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// [RunInstaller(true)] lets installer tooling find this class. It registers the service as
    /// PrilaRio.dnaFusion.Isonas with delayed automatic start, and that name must equal Service1's
    /// _serviceName for the control verbs to reach it.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;

        public ProjectInstaller()
        {
            InitializeComponent();

            // Overrides the LocalSystem account chosen in InitializeComponent, so
            // Service1.UseUserAccount must be set before this constructor runs. With User and no
            // username set, the installer asks for credentials at install time.
            serviceProcessInstaller1.Account =
                Service1.UseUserAccount ? ServiceAccount.User : ServiceAccount.LocalSystem;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal: owned components are released only on explicit Dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();

            // 
            // serviceInstaller1
            // 
            serviceInstaller1.DelayedAutoStart = true;
            serviceInstaller1.Description = "dnaFusion Isonas";
            serviceInstaller1.DisplayName = "dnaFusion Isonas";
            serviceInstaller1.ServiceName = "PrilaRio.dnaFusion.Isonas";
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            // 
            // serviceProcessInstaller1
            // 
            serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            serviceProcessInstaller1.Password = null;
            serviceProcessInstaller1.Username = null;
            // 
            // ProjectInstaller
            // 
            Installers.AddRange(new System.Configuration.Install.Installer[] { serviceInstaller1, serviceProcessInstaller1 });
        }

        #endregion
    }
}

namespace PrilaRio.dnaFusion.Isonas
{
    public class Service1 : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Static switch read by the ProjectInstaller constructor to choose the service account.
        /// </summary>
        public static bool UseUserAccount = false;

        /// <summary>
        /// Used by IsRunning to look up this service and assigned as ServiceName; it must match the
        /// name registered by ProjectInstaller.
        /// </summary>
        const string _serviceName = "PrilaRio.dnaFusion.Isonas";

        private IsonasManager _manager;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent sets the name "Service1", and the constructor then overwrites it, so
        /// this order must stay.
        /// </summary>
        public Service1()
        {
            InitializeComponent();

            ServiceName = _serviceName;
        }

        /// <summary>
        /// Each start builds a fresh manager, so no state carries over from a previous stop.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            _manager = new IsonasManager();
            _manager.Start();
        }

        /// <summary>
        /// Stops the manager and drops it, so a later OnStart creates a new one.
        /// </summary>
        protected override void OnStop()
        {
            _manager.Stop();
            _manager = null;
        }

        /// <summary>
        /// Starts the service only if it is Stopped; in any other state, such as Paused or
        /// StartPending, the call does nothing. A timeout or any other failure is logged and not
        /// rethrown, so the caller carries on as if it succeeded.
        /// </summary>
        public static void StartService(string serviceName, int timeoutMilliseconds)
        {
            var service = new System.ServiceProcess.ServiceController(serviceName);
            try
            {
                var timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    service.Start();
                    service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, timeout);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Mirror of StartService: acts only from Running, waits up to the timeout for Stopped, and
        /// logs any failure instead of throwing.
        /// </summary>
        public static void StopService(string serviceName, int timeoutMilliseconds)
        {
            var service = new System.ServiceProcess.ServiceController(serviceName);
            try
            {
                var timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    service.Stop();
                    service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Shares one timeout budget between the stop and the start. For example, with 30000 ms and
        /// a stop that takes 12000 ms by Environment.TickCount, the start is given the remaining
        /// 18000 ms.
        /// </summary>
        public static void RestartService(string serviceName, int timeoutMilliseconds)
        {
            var service = new System.ServiceProcess.ServiceController(serviceName);
            try
            {
                var millisec1 = Environment.TickCount;
                var timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    service.Stop();
                    service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                }

                var millisec2 = Environment.TickCount;
                timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds - (millisec2 - millisec1));

                // Start is attempted only when the service is now Stopped. A service that was
                // Stopped to begin with is simply started.
                if (service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    service.Start();
                    service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, timeout);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Any error, such as the service not being installed, is reported as not running.
        /// </summary>
        public static bool IsRunning()
        {
            try
            {
                var service = new System.ServiceProcess.ServiceController(_serviceName);
                return (service.Status == System.ServiceProcess.ServiceControllerStatus.Running);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Changes the service's log-on account through the WMI Win32_Service.Change method, with
        /// the name quoted into the object path, e.g.
        /// Win32_Service.Name='PrilaRio.dnaFusion.Isonas'. It returns WMI's ReturnValue, where 0
        /// means success, or -1 when no output parameters come back.
        /// </summary>
        public static int ChangeServiceInfo(string serviceName, string startName, string startPassword)
        {
            using (System.Management.ManagementObject managementObject = new System.Management.ManagementObject(new System.Management.ManagementPath(string.Format("Win32_Service.Name='{0}'", serviceName))))
            {
                var inputArgs = managementObject.GetMethodParameters("Change");
                inputArgs["StartName"] = startName;

                // These two built-in accounts take an empty password; any other account gets the
                // supplied password.
                if (startName == "LocalSystem" || startName == @"NT AUTHORITY\NetworkService")
                {
                    inputArgs["StartPassword"] = string.Empty;
                }
                else
                {
                    inputArgs["StartPassword"] = startPassword;
                }

                var outParams = managementObject.InvokeMethod("Change", inputArgs, null);
                if (outParams != null)
                {
                    return Convert.ToInt32(outParams.Properties["ReturnValue"].Value);
                }
            }

            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the component container; the placeholder service name set here is replaced by
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ServiceName = "Service1";
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas.Status
{
    /// <summary>
    /// Device status as JSON. Enums are written by name rather than number, Model uses device names
    /// of its own, and relay, TTL and buzzer flags are written as "On"/"Off". Nullable members stay
    /// null when a value is absent from the input.
    /// </summary>
    [JsonObject("Status")]
    public class IsonasStatus
    {
        public IsonasStatus()
        {
            // Site defaults to 1; deserialization overwrites it only when the JSON carries a Site
            // value.
            Site = 1;
        }

        public int Id { get; set; }
        public int Site { get; set; }
        public Guid UniqueKey { get; set; }


        [JsonConverter(typeof(StringEnumConverter))]
        public IsonasStatusType Type { get; set; }

        public bool Online { get; set; }

        /// <summary>
        /// Uses the custom names from IsonasDeviceTypeConverter, e.g. IPBR2 is written as
        /// "IPBridge2" and RC02 as "RC-02".
        /// </summary>
        [JsonConverter(typeof(IsonasDeviceTypeConverter))]
        public IsonasDeviceType Model { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorMode? DoorMode { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorWarningState? DoorWarningState { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorAlarmState? DoorAlarmState { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorTamperState? DoorTamperState { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorFaultState? DoorFaultState { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DoorPhysicalState? DoorPhysicalState { get; set; }

        public string FirmwareVersion { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public AUXStatus? AUXStatus { get; set; }

        public int? BadgeUnlockTZ { get; set; }
        public int? AutoUnlockTZ { get; set; }

        public int? DBBadgeUnlockTZ { get; set; }
        public int? DBAutoUnlockTZ { get; set; }

        public bool? AutoUnlockActive { get; set; }
        public int? UnlockIntervalRemaning { get; set; }

        public bool? AUXLockdown { get; set; }
        public bool? REXLockdown { get; set; }
        public bool? CardLockdown { get; set; }


        /// <summary>
        /// Json.NET uses a converter named in an attribute without asking its CanConvert, so
        /// OnOffConverter serves these bool? properties even though it only reports bool.
        /// </summary>
        [JsonConverter(typeof(OnOffConverter))]
        public bool? RelayStatus { get; set; }

        [JsonConverter(typeof(OnOffConverter))]
        public bool? TTL1Status { get; set; }

        [JsonConverter(typeof(OnOffConverter))]
        public bool? TTL2Status { get; set; }

        [JsonConverter(typeof(OnOffConverter))]
        public bool? BuzzerStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public LedStatus? LED1Status { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public LedStatus? LED2Status { get; set; }

        public bool? KeypadDisabled { get; set; }

        public bool? Decommissioned { get; set; }

        public bool? Extended { get; set; }

        public int? PendingDownloads { get; set; }
        public int? TwoFactorTimeZone { get; set; }
    }
}

namespace PrilaRio.dnaFusion.Isonas.Status.Json
{
    public class IsonasDeviceTypeConverter : JsonConverter
    {
        /// <summary>
        /// Maps each listed device type to its wire name; ReadJson holds the reverse mapping, and
        /// the two lists must be kept in step for values to round-trip.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            switch ((IsonasDeviceType) value)
            {
                case IsonasDeviceType.IPBR2:
                    writer.WriteValue("IPBridge2");
                    break;

                case IsonasDeviceType.IPBR3:
                    writer.WriteValue("IPBridge3");
                    break;

                case IsonasDeviceType.IPBRV2_R2:
                    writer.WriteValue("IPBridgeV2_R2");
                    break;

                case IsonasDeviceType.IPBRV2_R3:
                    writer.WriteValue("IPBridgeV2_R3");
                    break;

                case IsonasDeviceType.RC02:
                    writer.WriteValue("RC-02");
                    break;

                case IsonasDeviceType.RC03:
                    writer.WriteValue("RC-03");
                    break;

                case IsonasDeviceType.RC04:
                    writer.WriteValue("RC-04");
                    break;

                case IsonasDeviceType.Unknown:
                    writer.WriteValue("Unknown");
                    break;
            }
        }

        /// <summary>
        /// Only the seven listed wire names map back to a specific type. Any other string,
        /// including an enum member name such as "RC03", reads as Unknown.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            switch (reader.Value.ToString())
            {
                case "IPBridge2":
                    return IsonasDeviceType.IPBR2;

                case "IPBridge3":
                    return IsonasDeviceType.IPBR3;

                case "IPBridgeV2_R2":
                    return IsonasDeviceType.IPBRV2_R2;

                case "IPBridgeV2_R3":
                    return IsonasDeviceType.IPBRV2_R3;

                case "RC-02":
                    return IsonasDeviceType.RC02;

                case "RC-03":
                    return IsonasDeviceType.RC03;

                case "RC-04":
                    return IsonasDeviceType.RC04;

                default:
                    return IsonasDeviceType.Unknown;
            }
        }

        /// <summary>
        /// Matches only the non-nullable enum type.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IsonasDeviceType);
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas.Status.Json
{
    public class OnOffConverter : JsonConverter
    {
        /// <summary>
        /// Json.NET writes a null value itself without calling the converter, so the cast here is
        /// reached only for actual booleans.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool) value ? "On" : "Off");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // Any value other than exactly "On" reads as false; null (a status that leaves the
            // output out) stays null.
            return reader.Value == null ? (object)null : reader.Value.ToString() == "On";
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }
    }
}

namespace PrilaRio.dnaFusion.Isonas.DNATimeZones
{
    /// <summary>
    /// Holds one schedule (set number plus time zone number) as a list of intervals, each with a
    /// day mask. The intervals are loaded once in the constructor, and IsTimeZoneActive answers
    /// whether a given time lies in any of them.
    /// </summary>
    public class DnaTimeZone
    {
        public int SetNo { get; set; }
        public int TimeZone { get; set; }

        public bool VerboseLogging { get; set; }

        /// <summary>
        /// Packs the set and zone into one number for lookups; see MakeKey.
        /// </summary>
        public uint Key => MakeKey(SetNo, TimeZone);

        private readonly List<TimeZonePair> _intervals = new List<TimeZonePair>();

        /// <summary>
        /// Loads the matching rows from a database context opened and disposed within the
        /// constructor. Later edits to the rows are only seen by a newly constructed instance.
        /// </summary>
        public DnaTimeZone(int setNo, int tzno)
        {
            SetNo = setNo;
            TimeZone = tzno;

            using (var db = DNAFusion.DbContext())
            {
                // Rows with no begin or end value, or with no day and no holiday selected, are
                // skipped and never become intervals.
                foreach (var tsi in db.TimeScheduleIntervals.Where(i => i.TimeScheduleSet == setNo &&
                                                                        i.TimeSchedule == tzno &&
                                                                        (i.BeginMPM > 0 || i.EndMPM > 0) &&
                                                                        (i.Monday || i.Tuesday || i.Wednesday || i.Thursday || i.Friday ||
                                                                         i.Saturday || i.Sunday || i.Holiday > 0)))
                {
                    uint dow = 0;
                    // Any Holiday value above zero sets the single Holiday flag; which holiday it
                    // is plays no part.
                    if (tsi.Holiday > 0) dow |= (uint) DayFlag.Holiday;
                    if (tsi.Sunday) dow |= (uint) DayFlag.Sunday;
                    if (tsi.Monday) dow |= (uint) DayFlag.Monday;
                    if (tsi.Tuesday) dow |= (uint) DayFlag.Tuesday;
                    if (tsi.Wednesday) dow |= (uint) DayFlag.Wednesday;
                    if (tsi.Thursday) dow |= (uint) DayFlag.Thursday;
                    if (tsi.Friday) dow |= (uint) DayFlag.Friday;
                    if (tsi.Saturday) dow |= (uint) DayFlag.Saturday;

                    // A missing begin or end becomes 0 before the pair is built.
                    var begin = tsi.BeginMPM ?? 0;
                    var end = tsi.EndMPM ?? 0;
                    _intervals.Add(new TimeZonePair(begin, end, dow));
                }
            }
        }

        /// <summary>
        /// Puts the set number in the upper 16 bits and the time zone in the lower 16. For example,
        /// set 3 and zone 5 give (3 &lt;&lt; 16) | 5 = 196613. Different pairs give different keys
        /// as long as tzNo lies in 0..65535.
        /// </summary>
        public static uint MakeKey(int setNo, int tzNo)
        {
            return (uint) ((setNo << 16) | tzNo);
        }

        /// <summary>
        /// On a holiday, only intervals flagged Holiday count and the weekday is ignored; otherwise
        /// the interval must include the weekday of time. A match needs time.Date plus the
        /// interval's start &lt;= time &lt;= time.Date plus its end, with both ends inclusive, and
        /// the first match ends the search. No intervals means false. For example, a Monday
        /// interval from 08:00 to 17:00 matches Monday 17:00:00 but not 17:00:01.
        /// </summary>
        public bool IsTimeZoneActive(DateTime time, bool isHoliday = false)
        {
            bool inTimeZone = false;

            foreach (var interval in _intervals)
            {
                var isDayOfWeek = isHoliday && (interval.DayOfWeekMask & (uint) DayFlag.Holiday) != 0;
                if (!isHoliday)
                {
                    switch (time.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Sunday) != 0;
                            break;

                        case DayOfWeek.Monday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Monday) != 0;
                            break;

                        case DayOfWeek.Tuesday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Tuesday) != 0;
                            break;

                        case DayOfWeek.Wednesday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Wednesday) != 0;
                            break;

                        case DayOfWeek.Thursday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Thursday) != 0;
                            break;

                        case DayOfWeek.Friday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Friday) != 0;
                            break;

                        case DayOfWeek.Saturday:
                            isDayOfWeek = (interval.DayOfWeekMask & (uint) DayFlag.Saturday) != 0;
                            break;
                    }
                }

                if (isDayOfWeek)
                {
                    // When VerboseLogging is set, one line is written for each interval whose day
                    // matches, before its time range is tested.
                    if (VerboseLogging)
                    {
                        Log.WriteVerbose(string.Format("TZ: Int:{0} , Low={1}, High={2}", time + interval.TsStart,
                            time.Date, time.Date + interval.TsEnd));
                    }

                    if (DateTime.Compare(time.Date + interval.TsStart, time) <= 0 &&
                        DateTime.Compare(time.Date + interval.TsEnd, time) >= 0)
                    {
                        inTimeZone = true;
                    }
                }

                if (inTimeZone) break;
            }

            return inTimeZone;
        }
    }

    /// <summary>
    /// Event data naming a schedule by set and time zone number, and whether it is now active.
    /// </summary>
    public class DnaTimeZoneChangeArgs : EventArgs
    {
        public DnaTimeZoneChangeArgs()
        {
            TimeSet = 0;
        }

        public int TimeSet { get; set; }
        public int TimeZone { get; set; }
        public bool IsActive { get; set; }
    }
}
