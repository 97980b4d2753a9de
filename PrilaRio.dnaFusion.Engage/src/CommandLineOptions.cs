/*
 * Top-level verb table for the command-line parser. Each verb property holds the sub-options
 * object that the parser fills when that verb is given. The help option builds usage text from the
 * attributes.
 */
using CommandLine;
using CommandLine.Text;


namespace PrilaRio.dnaFusion.Engage
{
    internal class CommandLineOptions
    {
        /// <summary>
        /// Every verb property starts non-null so the parser has an instance to fill for whichever
        /// verb it meets. Start, stop and restart each get their own ControlSubOptions.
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
        

        [HelpOption]
        public string GetUsage()
        {
            return HelpText.AutoBuild(this);
        }
    }
}
