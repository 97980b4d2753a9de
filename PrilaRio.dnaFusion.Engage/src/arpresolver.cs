/*
 * Runs the system "arp -a" command and turns its text output into ArpEntity records holding an
 * address, a MAC and a type. GetArpTable captures the command's output and passes it to
 * ParseArpResult, which accepts both the Windows column layout and the bracketed net-tools layout.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrilaRio.dnaFusion.Engage;

public static class ArpResolver
{
    public static List<ArpEntity> GetArpTable( )
    {
        var process = Process.Start( new ProcessStartInfo( "arp", "-a" )
        {
            CreateNoWindow = true,
            UseShellExecute = false,
            RedirectStandardOutput = true
        } );

        // ReadToEnd blocks until arp closes its output.
        string? output = process?.StandardOutput.ReadToEnd();

        process?.Close( );

        return ParseArpResult( output );
    }

    /// <summary>
    /// Windows lists "address  mac  type"; net-tools elsewhere "? (address) at mac [type] on device".
    /// </summary>
    private static List<ArpEntity> ParseArpResult( string? output )
    {
        return output!.Split( '\n' ).Where( l => !string.IsNullOrWhiteSpace( l ) ).Select( line => Regex.Match( line, @"\((\S+)\) at (\S+) \[(\S+)\]" ) is { Success: true } m
            ? new List<string> { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value }
            : Regex.Split( line, @"\s+" ).Where( i => !string.IsNullOrWhiteSpace( i ) ).ToList( ) ).Where( items => items.Count == 3 ).Select( items => new ArpEntity
        {
            Ip = items[0],
            MacAddress = items[1],
            Type = items[2]
        } ).ToList( );
    }
}

public class ArpEntity
{
    public string? Ip { get; set; }
    public string? MacAddress { get; set; }
    public string? Type { get; set; }
}
