// Stand-in for the COM type library of the DNA Fusion licence server (ProgID "NRegsrv.RegObj"), the
// interface 004's NRegsrvLicenseProvider casts the server object to. There is no COM on this
// machine: RegistrationServer.ObjectInstalled finds no licence server, so no object of this type is
// ever made and every licence check is refused.
namespace PrilaRio.dnaFusion.Library
{
    public interface RegObj
    {
        void InitializeServer(string serverName, ref string message, ref bool success);

        string CompressedData { get; }
    }
}
