/*
 * Defines the command line for installing, uninstalling, starting, stopping and restarting the
 * service, parsed with the CommandLine library's verb support. CommandLineOptions holds one
 * options object per verb, and the parser fills the object for the verb that was given. The
 * install and uninstall options implement IManagedInstaller and turn their switches into installer
 * arguments through Parameters. The control verbs carry only a service name and a timeout.
 * Building install arguments with credentials also sets the static Service1.UseUserAccount flag.
 */
using System;
using System.Linq;
using CommandLine;
using CommandLine.Text;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Turns the install verb's options into installer-style "/name=value" arguments.
    /// </summary>
    class InstallSubOptions : IManagedInstaller
    {
        /// <summary>
        /// The help text names the "/password=" form used in the generated arguments, while the
        /// option itself is given as -p or --Password.
        /// </summary>
        [Option('u', "Username", HelpText = "Sets the user account to run the service under. You must also specify the /password= option.")]
        public string User { get; set; }

        [Option('p', "Password", HelpText = "Sets the password for the account to run the service under.")]
        public string Password { get; set; }

        [Option('n', "unattended", HelpText = "Unattended install. Will not prompt for username or password.")]
        public bool Unattended { get; set; }

        /// <summary>
        /// Because this is a bool, false only leaves the switch out of Parameters;
        /// "/LogToConsole=false" is never produced.
        /// </summary>
        [Option('c', "logtoconsole", HelpText = "If false, suppresses output to the console.")]
        public bool LogToConsole { get; set; }

        [Option('l', "logfile", HelpText = "File to write progress to. If empty, do not write log.")]
        public string LogFile { get; set; }

        [Option('d', "installstatedir", HelpText = "Directory in which the .InstallState file will be stored. Default is the directory of the assembly.")]
        public string InstallStateDir { get; set; }

        [Option('s', "showcallstack", HelpText = "If an exception occurs at any point during installation, the call stack will be printed to the log.")]
        public bool ShowCallStack { get; set; }

        /// <summary>
        /// Output order follows the checks below, not the command line. Example: with Unattended
        /// set, LogFile c:\x.log and includeAssembly false, the result is "/unattended" followed by
        /// /LogFile="c:\x.log".
        /// </summary>
        public string[] Parameters(bool includeAssembly)
        {
            var arguments = new System.Collections.Generic.List<string>();
            if (Unattended)
            {
                arguments.Add("/unattended");
            }
            if (LogToConsole)
            {
                arguments.Add("/LogToConsole=true");
            }
            if (ShowCallStack)
            {
                arguments.Add("/ShowCallStack");
            }
            if (!string.IsNullOrEmpty(LogFile))
            {
                // Surrounding quotes are stripped before re-quoting, so an already quoted path is
                // not double quoted.
                arguments.Add(string.Format("/LogFile=\"{0}\"", LogFile.TrimStart('"').TrimEnd('"')));
            }

            if (!string.IsNullOrEmpty(InstallStateDir))
            {
                // TrimStart and TrimEnd remove every leading and trailing quote, so a value
                // wrapped in doubled quotes still ends up wrapped in exactly one pair.
                arguments.Add(string.Format("/InstallStateDir=\"{0}\"", InstallStateDir.TrimStart('"').TrimEnd('"')));
            }

            // Credentials are used only when both are given; this also sets the static
            // Service1.UseUserAccount as a side effect of building arguments.
            if (!string.IsNullOrEmpty(User) && !string.IsNullOrEmpty(Password))
            {
                // Nothing here sets the flag back to false, so it stays true for later calls even
                // when those calls have no credentials.
                Service1.UseUserAccount = true;
                // Unlike the path options, the user name and password are added as given, with no
                // quote stripping or re-quoting.
                arguments.Add("/username=" + User);
                arguments.Add("/password=" + Password);
            }

            // The assembly path comes last, after the switches, when the caller wants it.
            if (includeAssembly)
            {
                // Location gives the file path of the assembly that contains these option classes.
                arguments.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }

            return arguments.ToArray();
        }

        [HelpVerbOption]
        public string GetUsage(string verb)
        {
            return HelpText.AutoBuild(this, verb);
        }
    }

    class UninstallSubOptions : IManagedInstaller
    {
        /// <summary>
        /// The help text is empty, so this option appears in the generated usage with no
        /// description.
        /// </summary>
        [Option("unattended", HelpText = "")]
        public bool Unattended { get; set; }

        /// <summary>
        /// "/u" always comes first, turning the same installer call into an uninstall.
        /// </summary>
        public string[] Parameters(bool includeAssembly)
        {
            // Example: with Unattended set and includeAssembly true, the result is "/u",
            // "/unattended" and then the assembly path.
            var arguments = new System.Collections.Generic.List<string> { "/u" };

            if (Unattended)
            {
                arguments.Add("/unattended");
            }

            if (includeAssembly)
            {
                arguments.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }

            return arguments.ToArray();
        }

        [HelpVerbOption]
        public string GetUsage(string verb)
        {
            return HelpText.AutoBuild(this, verb);
        }
    }

    /// <summary>
    /// Defaults apply when an option is omitted: the named service and a 5000 ms wait.
    /// </summary>
    class ControlSubOptions
    {
        public ControlSubOptions()
        {
            Name = "PrilaRio.dnaFusion.Isonas";
            // The help text treats this value as milliseconds, so the default wait is five
            // seconds.
            Timeout = 5000;
        }

        [Option('n', "name", HelpText = "Name of the service to control")]
        public string Name { get; set; }

        [Option('t', "timeout", HelpText = "Length of time in milliseconds to wait")]
        public int Timeout { get; set; }

        [HelpVerbOption]
        public string GetUsage(string verb)
        {
            return HelpText.AutoBuild(this, verb);
        }
    }

    /// <summary>
    /// Each verb property is pre-created so the parser fills an existing object for whichever verb
    /// is given.
    /// </summary>
    class CommandLineOptions
    {
        /// <summary>
        /// Start, Stop and Restart each get their own ControlSubOptions instance, so a name or
        /// timeout parsed for one verb never shows up in another.
        /// </summary>
        public CommandLineOptions()
        {
            InstallVerb = new InstallSubOptions();
            Uninstall = new UninstallSubOptions();
            Start = new ControlSubOptions();
            Stop = new ControlSubOptions();
            Restart = new ControlSubOptions();
        }
        [VerbOption("install", HelpText = "Install the service")]
        public InstallSubOptions InstallVerb { get; set; }

        [VerbOption("uninstall", HelpText = "Uninstall the service")]
        public UninstallSubOptions Uninstall { get; set; }

        [VerbOption("start", HelpText = "Start the service")]
        public ControlSubOptions Start { get; set; }

        [VerbOption("stop", HelpText = "Stop the service")]
        public ControlSubOptions Stop { get; set; }

        [VerbOption("restart", HelpText = "Restart the service")]
        public ControlSubOptions Restart { get; set; }

        /// <summary>
        /// Top-level help lists the verbs from their VerbOption attributes. Help for a single verb
        /// comes from that options class's own GetUsage(verb).
        /// </summary>
        [HelpOption]
        public string GetUsage()
        {
            return HelpText.AutoBuild(this);
        }

    }
}
