// Reads the version information of a running Flex server.
// Build: mcs VersionInfoSample.cs -r:System.Xml.Linq.dll    Run: mono VersionInfoSample.exe http://127.0.0.1:8090/
using System;
using System.Net;
using System.Xml.Linq;

class VersionInfoSample
{
    static void Main(string[] args)
    {
        string server = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
        XDocument info = XDocument.Parse(new WebClient().DownloadString(server + "versioninfo.xml"));
        foreach (XElement library in info.Root.Elements("library"))
        {
            Console.WriteLine("{0} {1}: {2}", (string)library.Element("name"), (string)library.Element("version"), (string)library.Element("description"));
        }
    }
}
