/*
 * Options shared by the start, stop and restart verbs: which service to control and how long to
 * wait. The constructor sets defaults that stay in place when the flags are absent.
 */
using CommandLine;
using CommandLine.Text;

namespace PrilaRio.dnaFusion.Engage
{
    internal class ControlSubOptions
    {
        public ControlSubOptions()
        {
            Name = "PrilaRio.dnaFusion.Engage";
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
}
