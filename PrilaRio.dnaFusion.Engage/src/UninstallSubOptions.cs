/*
 * Options of the uninstall verb. Parameters always starts with /u so the managed installer
 * uninstalls, adds /unattended when asked, and appends this assembly's path when includeAssembly
 * is true. For example, --unattended with the path gives /u, /unattended, then the path.
 */
using System.Collections.Generic;
using System.Reflection;
using CommandLine;
using CommandLine.Text;

namespace PrilaRio.dnaFusion.Engage
{
    internal class UninstallSubOptions : IManagedInstaller
    {
        [Option("unattended", HelpText = "")]
        public bool Unattended { get; set; }


        public string[] Parameters(bool includeAssembly)
        {
            List<string> parameters = new List<string> { "/u" };

            if (Unattended)
            {
                parameters.Add("/unattended");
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
