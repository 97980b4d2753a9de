using System;
using System.Collections.Specialized;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The Flex server's settings, from the appSettings of the program's config file.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// HttpListener prefixes the server channel listens on ("Prefixes", separated by ';').
        /// </summary>
        public string[] Prefixes { get; set; }

        /// <summary>
        /// Serve the info page, documentation, service description and their scripts.
        /// </summary>
        public bool ServeInfoPage { get; set; }

        /// <summary>
        /// Serve the web app in the Web folder.
        /// </summary>
        public bool ServeWebApp { get; set; }

        public ClientAccessPolicyType SendClientAccessPolicyXml { get; set; }

        /// <summary>
        /// The settings as the config file has them; a setting it lacks is off (empty).
        /// </summary>
        public static Configuration GetReadOnly()
        {
            NameValueCollection settings = System.Configuration.ConfigurationManager.AppSettings;
            return new Configuration
            {
                Prefixes = (settings["Prefixes"] ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries),
                ServeInfoPage = IsOn(settings["ServeInfoPage"]),
                ServeWebApp = IsOn(settings["ServeWebApp"]),
                SendClientAccessPolicyXml = (ClientAccessPolicyType)Enum.Parse(typeof(ClientAccessPolicyType), settings["SendClientAccessPolicyXml"] ?? "None")
            };
        }

        private static bool IsOn(string setting)
        {
            bool on;
            return bool.TryParse(setting, out on) && on;
        }
    }
}
