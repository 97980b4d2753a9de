using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Looks up the source settings for SQL databases.
/// </summary>
internal sealed partial class SqlServerLocalDbProvider : ProviderBase
{
  /// <summary>
  /// Initializes a new instance of the provider.
  /// </summary>
  public SqlServerLocalDbProvider()
    : base(ResourceStrings.rr(988771533))
  {
  }


  /// <summary>
  /// Gets a value indicating whether a connection string is configured.
  /// </summary>
  /// 
  /// <value>
  ///   <c>true</c> if a connection string is configured; otherwise, <c>false</c>.
  /// </value>
  public override Boolean IsConfigured
  {
    get
    {
      // Configured when either of the two settings holds a non-empty string; a missing or
      // non-string entry counts as not configured.
      return (im()[ResourceStrings.rr(988771572)] is String) && (im()[ResourceStrings.rr(988771572)] as String).Length != 0 || (im()[ResourceStrings.rr(988771566)] is String) && (im()[ResourceStrings.rr(988771566)] as String).Length != 0; 
    }
  }


  /// <summary>
  /// Gets the SQL Server instance names from the ODBC data sources.
  /// </summary>
  /// <returns></returns>
  public static List<String> GetInstanceNames()
  {
    // The list is built once and cached for the process, so data sources added later are not
    // picked up.
    if (oc == null)
    {
      oc = new List<String>();

      List<String> names = lookupODBCDataSources();

      foreach (string odbcName in names)
      {         
        // Only data source names that contain both markers are read.
        if (odbcName.Contains(ResourceStrings.rr(988772123)) && odbcName.Contains(ResourceStrings.rr(988772104)))
        {
          StringBuilder value = new StringBuilder(1024);

          int length = NativeMethods.nz(odbcName, ResourceStrings.rr(988772101), String.Empty, value, value.Capacity, ResourceStrings.rr(988772146));

          if ((length > 0) && (value.Length > 0))
          {
            string value2 = value.ToString();
            int position = value2.LastIndexOf('\\');

            // Only the text after the last backslash is kept, in upper case; a value with no
            // backslash, or one at position 0, is skipped.
            if (position > 0)
            {
              oc.Add(value2.Substring(position + 1).ToUpperInvariant());
            }
          }
        }
      }

      oc.Sort();
    }

    return oc;
  }


  /// <summary>
  /// Looks up the ODBC data sources.
  /// </summary>
  private static List<String> lookupODBCDataSources()
  {
    char[] source = new char[1024];
    int length = 0;
    bool success = true;

    List<String> sources = new List<String>();
    
    try
    {
      // A returned length of exactly capacity minus one is taken to mean the buffer was too small;
      // the buffer doubles, e.g. 1024 to 2048, up to a limit of 2^30.
      success = NativeMethods.nz(source, source.Length, ref length);

      // resize and try again.
      while (success && (length > 0) && (length == source.Length - 1) && (source.Length < Math.Pow(2, 30)))
      {
        source = new char[source.Length * 2];
        success = NativeMethods.nz(source, source.Length, ref length);
      }
    }

    catch (Exception)
    {
      // Any failure in the native call gives an empty list.
      success = false;
    }

    // split the null-separated names.
    if (success)
    {
      int nameStart = 0;
      // The buffer holds names separated by nulls and ends with an extra null; length - 1 leaves
      // out that last terminator.
      int nameEnd = Array.IndexOf<char>(source, '\0', nameStart, length - 1);

      while (nameStart < (length - 1))
      {
        sources.Add(new String(source, nameStart, nameEnd - nameStart));

        // update name index.
        nameStart = nameEnd + 1;
        // The search count shrinks as the start index moves forward, so the search stays inside
        // the filled part of the buffer.
        nameEnd = Array.IndexOf<char>(source, '\0', nameStart, length - 1 - nameEnd);
      }
    }

    return sources;
  }
}
