using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;

namespace PrilaRio.dnaFusion.Utils
{
   public static class ConnectionString
   {
      /// <summary>
      /// Results are cached per input for the life of the process, so later changes to config or
      /// ODBC registrations are not picked up.
      /// </summary>
      static readonly Dictionary<string, string> ConnectionStrings = new Dictionary<string, string>();

      public static string Get(string connection)
      {
         if(ConnectionStrings.ContainsKey(connection))
            return ConnectionStrings[connection];

         // check if the connection is a SQL connection string
         try
         {
            // The builder is used only as a parse check. A bare name or an unknown keyword throws,
            // while an empty string parses and is returned as is.
            var sqlBuilder = new SqlConnectionStringBuilder(connection);
            ConnectionStrings.Add(connection, connection);
            return connection;
         }
         catch
         {
            // do nothing, try other options
         }

         // check if the connection is a name in the ConnectionStrings property
         if(ConfigurationManager.ConnectionStrings[connection] != null)
         {
            // This returns the name, not the configured string, so the consumer must accept a
            // connection-string name.
            ConnectionStrings.Add(connection, connection);
            return connection;
         }

         // check if the connection name is an ODBC source name
         var result = FromOdbc(connection, null);
         if(!string.IsNullOrEmpty(result))
         {
            ConnectionStrings.Add(connection, result);
            return result;
         }

         // fallback to the DNA Reports default
         result = FromOdbc();

         // Any name that resolves nowhere falls back to the default source. Only when that is
         // missing too is the input returned unchanged.
         if(string.IsNullOrEmpty(result))
         {
            ConnectionStrings.Add(connection, connection);
            return connection;
         }
         else
         {
            ConnectionStrings.Add(connection, result);
            return result;
         }
      }

      static string FromOdbcInternal(string dataSourceName)
      {
         try
         {
            // When Is64Bit is true, the lookup goes under Wow6432Node, where 32-bit ODBC sources
            // are registered on a 64-bit system.
            var registryPath = string.Format(@"Software\{0}ODBC\ODBC.INI\{1}", OperatingSystem.Is64Bit ? @"Wow6432Node\" : string.Empty, dataSourceName);

            using(var dataSource = Registry.LocalMachine.OpenSubKey(registryPath))
            {
               if(dataSource == null)
                  return null;

               // A missing Database or Server value gives null, ToString then throws, and the
               // catch returns null.
               var database = dataSource.GetValue("Database").ToString();
               var server = dataSource.GetValue("Server").ToString();

               return string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI", server, database);
            }
         }
         catch(Exception)
         {
            return null;
         }
      }

      /// <summary>
      /// Get a connection string for a registered ODBC source name
      /// </summary>
      /// <param name="dataSourceName">Name of the ODBC data source</param>
      /// <param name="appName">SQL Application Name</param>
      /// <returns></returns>
      public static string FromOdbc(string dataSourceName = "DNA Reports", string appName = null)
      {
         // read the ODBC data source settings
         var dataSource = FromOdbcInternal(dataSourceName);

         // With the default name "App.exe", the result ends in ";Integrated
         // Security=SSPI;Application Name=App.exe".
         if(string.IsNullOrEmpty(appName))
            appName = AppDomain.CurrentDomain.FriendlyName;

         if(string.IsNullOrEmpty(appName))
            return dataSource;

         if(!string.IsNullOrEmpty(dataSource))
            return string.Format("{0};Application Name={1}", dataSource, appName);

         return dataSource;
      }
   }
}
