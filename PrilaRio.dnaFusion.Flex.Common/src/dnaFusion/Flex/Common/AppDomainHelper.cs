/*
 * Answers two questions about assembly files. IsManagedAssembly loads a helper into a temporary
 * AppDomain, runs the check there and always unloads the domain afterwards, even if the check
 * throws. IsFlexAssembly only compares the file name with a fixed list and loads nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public static class AppDomainHelper
    {
        /// <summary>
        /// The entries are lowercase because IsFlexAssembly lowercases the file name before the
        /// lookup, so any new entry must also be lowercase.
        /// </summary>
        static readonly string[] FlexAssemblies = new string[]
        {
            "prilario.dnafusion.flex.v1.dll",
            "prilario.dnafusion.flex.v1.badging.dll",
            "prilario.dnafusion.flex.v1.cameras.dll",
            "prilario.dnafusion.flex.nuget.dll",
            "prilario.dnafusion.flex.v1.reporting.dll"
        };

        public static bool IsManagedAssembly(string path)
        {
            AppDomain appDomain = null;

            try
            {
                appDomain = CreateAppDomain("IsManagedAssembly");
                // The helper is created in the new domain from this assembly's own file, so the
                // check runs in that domain rather than in the caller's.
                ManagedAssemblyHelper reference = (ManagedAssemblyHelper)appDomain.CreateInstanceFromAndUnwrap(Assembly.GetExecutingAssembly().Location, typeof(ManagedAssemblyHelper).FullName);
                return reference.IsManagedAssembly(path);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= AppDomain_AssemblyResolve;

                // appDomain stays null if CreateAppDomain threw, and then there is nothing to
                // unload.
                if (appDomain != null)
                {
                    AppDomain.Unload(appDomain);
                }
            }
        }

        public static bool IsFlexAssembly(string path)
        {
            string filename = Path.GetFileName(path);

            // A path that ends in a directory separator has an empty file name and is reported as
            // not a Flex assembly.
            if (string.IsNullOrEmpty(filename))
            {
                return false;
            }

            return FlexAssemblies.Contains(filename.ToLower());
        }

        private static AppDomain CreateAppDomain(string appDomainName)
        {
            AppDomainSetup domainSetup = new AppDomainSetup();
            // The new domain uses the current base directory, so it probes the same folder for
            // assemblies.
            domainSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain appDomain = AppDomain.CreateDomain(appDomainName, new Evidence(AppDomain.CurrentDomain.Evidence), domainSetup, new PermissionSet(PermissionState.Unrestricted), new StrongName[0]);
            return appDomain;
        }

        private static Assembly AppDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                // Any exception from Assembly.Load is swallowed and null is returned, which leaves
                // the load failure to the runtime.
                Assembly reference = Assembly.Load(args.Name);

                if (reference != null)
                {
                    return reference;
                }
            }
            catch { }

            return null;
        }
    }
}
