/*
 * Options of the install verb, which Parameters turns into the switch array handed to the managed
 * installer. Only options that are set become switches, in a fixed order, with the assembly path
 * last when asked for. Giving both a user and a password also sets Service1.UseUserAccount, which
 * ProjectInstaller reads to choose a user account over LocalSystem.
 */
using System.Collections.Generic;
using System.Reflection;
using CommandLine;
using CommandLine.Text;

namespace PrilaRio.dnaFusion.Engage
{
    internal class InstallSubOptions : IManagedInstaller
    {
        [Option('u', "Username", HelpText = "Sets the user account to run the service under. You must also specify the /password= option.")]
        public string User { get; set; }

        [Option('p', "Password", HelpText = "Sets the password for the account to run the service under.")]
        public string Password { get; set; }

        [Option('n', "unattended", HelpText = "Unattended install. Will not prompt for username or password.")]
        public bool Unattended { get; set; }

        [Option('c', "logtoconsole", HelpText = "If false, suppresses output to the console.")]
        public bool LogToConsole { get; set; }

        [Option('l', "logfile", HelpText = "File to write progress to. If empty, do not write log.")]
        public string LogFile { get; set; }

        [Option('d', "installstatedir", HelpText = "Directory in which the .InstallState file will be stored. Default is the directory of the assembly.")]
        public string InstallStateDir { get; set; }

        [Option('s', "showcallstack", HelpText = "If an exception occurs at any point during installation, the call stack will be printed to the log.")]
        public bool ShowCallStack { get; set; }

        /// <summary>
        /// Example: --unattended -c with includeAssembly true gives /unattended, then
        /// /LogToConsole=true, then the executing assembly's path.
        /// </summary>
        public string[] Parameters(bool includeAssembly)
        {
            List<string> parameters = new List<string>();

            if (Unattended)
            {
                parameters.Add("/unattended");
            }

            if (LogToConsole)
            {
                parameters.Add("/LogToConsole=true");
            }

            if (ShowCallStack)
            {
                parameters.Add("/ShowCallStack");
            }

            // Any quotes around the path are stripped and one pair put back. A value given as
            // "C:\Logs\i.log", with or without quotes, becomes /LogFile="C:\Logs\i.log".
            if (!string.IsNullOrEmpty(LogFile))
            {
                parameters.Add($"/LogFile=\"{LogFile.TrimStart('"').TrimEnd('"')}\"");
            }

            if (!string.IsNullOrEmpty(InstallStateDir))
            {
                parameters.Add($"/InstallStateDir=\"{InstallStateDir.TrimStart('"').TrimEnd('"')}\"");
            }

            // Both values must be present. A user without a password adds no account switches and
            // does not set UseUserAccount.
            if (!string.IsNullOrEmpty(User) && !string.IsNullOrEmpty(Password))
            {
                Service1.UseUserAccount = true;
                parameters.Add($"/username={User}");
                parameters.Add($"/password={Password}");
            }

            if (includeAssembly)
            {
                parameters.Add(Assembly.GetExecutingAssembly().Location);
            }

            return parameters.ToArray();
        }

        [HelpVerbOption]
        public string GetUsage(string verb)
        {
            return HelpText.AutoBuild(this, verb);
        }
    }
}
