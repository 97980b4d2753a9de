// Stand-in for WPF's System.Windows.Application.GetResourceStream (PresentationFramework), which
// Mono does not have. It resolves the same relative pack URIs, "/<assembly>;component/<path>", to
// the named assembly's embedded resource whose name is <path> (matched without regard to case, as
// WPF does), and returns null when there is no such resource.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Resources;

namespace System.Windows
{
    public class Application
    {
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            if (uriResource == null) throw new ArgumentNullException("uriResource");

            // Mono reads "/x" as an absolute file URI, so the string as written is parsed here.
            string uri = Uri.UnescapeDataString(uriResource.OriginalString).TrimStart('/');
            int split = uri.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (split < 0) throw new ArgumentException("Not a resource URI: " + uriResource.OriginalString);

            string assemblyName = uri.Substring(0, split);
            string path = uri.Substring(split + ";component/".Length);

            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName)
                                ?? Assembly.Load(assemblyName);
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, path, StringComparison.OrdinalIgnoreCase));
            Stream stream = name == null ? null : assembly.GetManifestResourceStream(name);
            return stream == null ? null : new StreamResourceInfo(stream);
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}
