using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// The HTML info and documentation pages of the server, written from its service description
    /// (RodlResource). A service name limits them to that service; null shows every service.
    /// </summary>
    public static class HtmlServerInfo
    {
        private const string ServerName = "Flex for DNA Fusion";

        public static string GetServerInfo(string serviceName, IEnumerable<ACustomDispatcher> dispatchers, string virtualDir)
        {
            string basePath = (virtualDir ?? "/").EndsWith("/") ? (virtualDir ?? "/") : virtualDir + "/";
            var html = new StringBuilder();
            AppendHead(html, ServerName, basePath, false);
            html.AppendLine("<ul>");
            AppendLink(html, basePath + "rodl", "Service description (RODL)");
            AppendLink(html, basePath + "doc", "Documentation");
            AppendLink(html, basePath + "versioninfo", "Version information");
            AppendLink(html, basePath + "versionhistory.html", "Version history");
            AppendLink(html, basePath + "prilario.dnafusion.flex.samples.zip", "Samples");
            AppendLink(html, basePath + "web/", "Web application");
            html.AppendLine("</ul>");

            html.AppendLine("<h2>Services</h2>").AppendLine("<ul>");
            foreach (XElement service in Services(LoadRodl(), serviceName))
            {
                html.AppendFormat("<li><b>{0}</b>: {1}</li>", Encode((string)service.Attribute("Name")), Encode((string)service.Element("Documentation"))).AppendLine();
            }
            html.AppendLine("</ul>");

            foreach (ACustomDispatcher dispatcher in dispatchers.Where(d => d.IsPublic))
            {
                html.AppendFormat("<h2>{0}</h2>", Encode(dispatcher.Title)).AppendLine();
                html.AppendLine(dispatcher.Documentation);
            }

            return html.AppendLine("</body></html>").ToString();
        }

        /// <summary>
        /// Each operation with its C# and VB.NET signature, highlighted by the SyntaxHighlighter
        /// scripts the server serves (shcore.js and its brushes).
        /// </summary>
        public static string GetServerDocumentation(string serviceName)
        {
            var html = new StringBuilder();
            AppendHead(html, ServerName + " - Documentation", "", true);
            XElement rodl = LoadRodl();
            foreach (XElement service in Services(rodl, serviceName))
            {
                html.AppendFormat("<h2>{0}</h2><p>{1}</p>", Encode((string)service.Attribute("Name")), Encode((string)service.Element("Documentation"))).AppendLine();
                foreach (XElement operation in service.Descendants("Operation"))
                {
                    html.AppendFormat("<h3>{0}</h3><p>{1}</p>", Encode((string)operation.Attribute("Name")), Encode((string)operation.Element("Documentation"))).AppendLine();
                    html.AppendFormat("<pre class=\"brush: csharp\">{0}</pre>", Encode(CSharpSignature(operation))).AppendLine();
                    html.AppendFormat("<pre class=\"brush: vb\">{0}</pre>", Encode(VbSignature(operation))).AppendLine();
                }
            }

            html.AppendLine("<h2>Service description</h2>");
            html.AppendFormat("<pre class=\"brush: xml\">{0}</pre>", Encode(rodl.ToString())).AppendLine();
            html.AppendLine("<script type=\"text/javascript\">SyntaxHighlighter.all();</script>");
            return html.AppendLine("</body></html>").ToString();
        }

        private static void AppendHead(StringBuilder html, string title, string basePath, bool highlighter)
        {
            html.AppendLine("<!DOCTYPE html>").AppendLine("<html><head><meta charset=\"utf-8\"/>");
            html.AppendFormat("<title>{0}</title><link rel=\"icon\" href=\"{1}favicon.ico\"/>", Encode(title), basePath).AppendLine();
            if (highlighter)
            {
                html.AppendLine("<link rel=\"stylesheet\" href=\"shcore.css\"/><link rel=\"stylesheet\" href=\"shthemedefault.css\"/>");
                foreach (string script in new[] { "shcore.js", "shbrushcsharp.js", "shbrushvb.js", "shbrushxml.js" })
                {
                    html.AppendFormat("<script type=\"text/javascript\" src=\"{0}\"></script>", script).AppendLine();
                }
            }
            html.AppendFormat("</head><body><h1>{0}</h1>", Encode(title)).AppendLine();
        }

        private static void AppendLink(StringBuilder html, string href, string text)
        {
            html.AppendFormat("<li><a href=\"{0}\">{1}</a></li>", href, text).AppendLine();
        }

        private static XElement LoadRodl()
        {
            using (var stream = RodlResource.GetSystemRodl())
            {
                return XElement.Load(stream);
            }
        }

        private static IEnumerable<XElement> Services(XElement rodl, string serviceName)
        {
            return rodl.Descendants("Service")
                .Where(s => serviceName == null || (string)s.Attribute("Name") == serviceName);
        }

        private static string Encode(string text)
        {
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }

        private static IEnumerable<XElement> Parameters(XElement operation, bool result)
        {
            return operation.Descendants("Parameter").Where(p => ((string)p.Attribute("Flag") == "Result") == result);
        }

        private static string CSharpSignature(XElement operation)
        {
            XElement result = Parameters(operation, true).FirstOrDefault();
            return string.Format("{0} {1}({2});",
                result == null ? "void" : TypeName(result, false), (string)operation.Attribute("Name"),
                string.Join(", ", Parameters(operation, false).Select(p => TypeName(p, false) + " " + (string)p.Attribute("Name"))));
        }

        private static string VbSignature(XElement operation)
        {
            XElement result = Parameters(operation, true).FirstOrDefault();
            string parameters = string.Join(", ", Parameters(operation, false).Select(p => "ByVal " + (string)p.Attribute("Name") + " As " + TypeName(p, true)));
            return result == null
                ? string.Format("Sub {0}({1})", (string)operation.Attribute("Name"), parameters)
                : string.Format("Function {0}({1}) As {2}", (string)operation.Attribute("Name"), parameters, TypeName(result, true));
        }

        /// <summary>
        /// RODL data types in C# or VB.NET; a type named "...Array" is an array of the type before it.
        /// </summary>
        private static string TypeName(XElement parameter, bool vb)
        {
            string dataType = (string)parameter.Attribute("DataType");
            bool array = dataType.EndsWith("Array");
            if (array) dataType = dataType.Substring(0, dataType.Length - "Array".Length);
            switch (dataType)
            {
                case "AnsiString":
                case "Utf8String":
                case "WideString":
                    dataType = vb ? "String" : "string";
                    break;
                case "Integer":
                    dataType = vb ? "Integer" : "int";
                    break;
                case "Boolean":
                    dataType = vb ? "Boolean" : "bool";
                    break;
            }
            return array ? dataType + (vb ? "()" : "[]") : dataType;
        }
    }
}
