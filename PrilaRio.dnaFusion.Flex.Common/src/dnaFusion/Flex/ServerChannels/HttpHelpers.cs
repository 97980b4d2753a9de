/*
 * Static helpers for HTTP server channels with no shared state. SplitPath strips a matching
 * virtual-directory prefix from a request URI and splits the rest into a dispatcher name and a
 * sub-path. GetFavoriteIconStream returns an embedded icon resource, and
 * DecodeBasicAuthCredentials parses a Basic authorization header into a user name and password.
 */
using System;
using System.IO;
using System.Text;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
	/// <summary>
	/// The HttpHelpers class provides some static utility methods to deal with the URL parsing and other common tasks.
	/// </summary>
	public static class HttpHelpers
	{
		public static void SplitPath(string[] prefixes, Uri uri, out string dispatcher, out string subPath, out string virtualDir)
		{
			if (uri == null) throw new ArgumentNullException("uri");
			
			string absolutePath = uri.AbsolutePath;
			
			virtualDir = "/";
			
			// The first prefix whose non-root path starts the request path wins, matched
			// case-insensitively; if none matches, virtualDir stays "/".
			foreach (string s in prefixes)
			{
				Uri prefix = new Uri(s);
				string ap = prefix.AbsolutePath;
				if (ap.IsEmpty() || ap == "/")
					continue;
				
				if (absolutePath.StartsWith(ap, StringComparison.InvariantCultureIgnoreCase))
				{
					absolutePath = absolutePath.Substring(ap.Length);
					virtualDir = ap;
					break;
				}
			}

			int n = 0;
			if (absolutePath.StartsWith("/"))
				n = 1;
				
			// For "/api/bin/x" with no prefix match, n is 1, index is 4, subPath becomes "bin/x"
			// and dispatcher "/api", later trimmed to "api".
			int index = absolutePath.IndexOf("/", n);
			if (index > -1)
			{
				subPath = absolutePath.Substring(index+1);
				if (string.IsNullOrEmpty(subPath))
					subPath = null;
				dispatcher = absolutePath.Substring(0, index);
			}
			else
			{
				subPath = null;
				dispatcher = absolutePath;
			}
			
			if (dispatcher.Length > 1 && dispatcher.StartsWith("/"))
				dispatcher = dispatcher.Substring(1);
			
			// A '?' at position 0 is left in place.
			int qs = dispatcher.IndexOf('?');
			if (qs > 0)
				dispatcher = dispatcher.Substring(0, qs);
		}
		
		public static Stream GetFavoriteIconStream()
		{
			return typeof(IpHttpServerChannel).Assembly.GetManifestResourceStream("RemObjects.SDK.Server.Resources.RemObjects.SDK.ico");;
		}
        
        public static void DecodeBasicAuthCredentials(string encodedCredentials, out string username, out string password)
        {
        	username = null;
        	password = null;
        	
			if (String.IsNullOrEmpty(encodedCredentials))
				return;
				
			// The scheme match is case-sensitive, so "basic " yields null credentials; invalid
			// Base64 makes FromBase64String throw a FormatException.
			if (!encodedCredentials.StartsWith("Basic ", StringComparison.Ordinal))
				return;
				
			byte[] data = System.Convert.FromBase64String(encodedCredentials.Substring(6).Trim());
			string decodedAuthenticationToken = Encoding.UTF8.GetString(data, 0, data.Length);

			// Decoded credentials should look like 'username:password', so split them
			int p = decodedAuthenticationToken.IndexOf(':');
			// A missing colon or an empty user name leaves both outputs null, while a trailing
			// colon gives an empty password.
			if (p < 1)
				return;
				
			username = decodedAuthenticationToken.Substring(0, p);
			if (p < decodedAuthenticationToken.Length - 1)
				password = decodedAuthenticationToken.Substring(p + 1);
			else
				password = String.Empty;
        }
    }
}
