/*
 * Calls the DllRegisterServer and DllUnregisterServer exports of a native DLL whose file name is
 * given at construction. The constructor emits an in-memory assembly holding one type with two
 * static P/Invoke methods bound to that file. Register and Unregister call those methods by
 * reflection and return their HRESULT. ThrowExceptionForHR turns a nonzero result into an
 * exception. ObjectInstalled, a separate static check, asks ole32 whether a ProgID is registered.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace PrilaRio.Common.COMObjects
{
    /// <summary>
    /// Represents a DLL and its registration information.
    /// </summary>
    public class RegistrationServer
    {
        [DllImport("ole32.dll")]
        private static extern int CLSIDFromProgID(
            [MarshalAs(UnmanagedType.LPWStr)] string lpszProgID, out Guid pclsid);

        public RegistrationServer(string Filename)
        {
            this.AnonymousType = this.CreateAnonymousType(Filename);
        }

        private Type AnonymousType { get; set; }

        private Type CreateAnonymousType(string Filename)
        {
            AssemblyName AssemblyName = new AssemblyName();
            // The GUID suffix gives each instance's assembly and type distinct names, so several
            // servers for different DLLs can coexist in one AppDomain.
            AssemblyName.Name = "DllRegServerAssembly" + Guid.NewGuid().ToString("N").ToString();

            // AssemblyBuilderAccess.Run keeps the assembly in memory only; it cannot be saved to
            // disk.
            AssemblyBuilder AssemblyBuilder =
                System.AppDomain.CurrentDomain.DefineDynamicAssembly(AssemblyName, AssemblyBuilderAccess.Run);

            ModuleBuilder ModuleBuilder = AssemblyBuilder.DefineDynamicModule("DllRegServerModule");

            TypeBuilder TypeBuilder = ModuleBuilder.DefineType("DllRegServerClass" + Guid.NewGuid().ToString("N").ToString());

            // The DLL is not loaded here; P/Invoke binds the file and export on first call, so a
            // bad path or missing export only surfaces when Register or Unregister runs.
            this.DefineMethod("DllRegisterServer", Filename, TypeBuilder);

            this.DefineMethod("DllUnregisterServer", Filename, TypeBuilder);

            return TypeBuilder.CreateType();
        }

        private MethodBuilder DefineMethod(string MethodName, string Filename, TypeBuilder Builder)
        {
            // Each method takes no arguments (null parameter types), returns Int32 and uses
            // stdcall.
            MethodBuilder DefinePInvokeMethod =
                Builder.DefinePInvokeMethod(MethodName,
                                            Filename,
                                            MethodAttributes.FamANDAssem |
                                            MethodAttributes.Family |
                                            MethodAttributes.Static |
                                            MethodAttributes.PinvokeImpl,
                                             CallingConventions.Standard,
                                             typeof(Int32),
                                             null,
                                             CallingConvention.StdCall,
                                             CharSet.Auto);

            // PreserveSig keeps the export's return value as the raw int result rather than
            // letting the marshaler map it to an exception.
            DefinePInvokeMethod.SetImplementationFlags(MethodImplAttributes.PreserveSig | DefinePInvokeMethod.GetMethodImplementationFlags());

            return DefinePInvokeMethod;
        }

        private int InvokeMember(Type AnonymousType, string MemberName)
        {
            // The methods are static, so the created instance only satisfies InvokeMember's target
            // argument and is not used by the call.
            return (Int32)AnonymousType.InvokeMember(MemberName,
                                                     BindingFlags.InvokeMethod,
                                                     null,
                                                     Activator.CreateInstance(AnonymousType),
                                                     null);
        }

        private int InvokeMember(string MemberName)
        {
            return this.InvokeMember(this.AnonymousType, MemberName);
        }

        public int Register()
        {
            return this.InvokeMember("DllRegisterServer");
        }

        public int Unregister()
        {
            return this.InvokeMember("DllUnregisterServer");
        }

        /// <summary>
        /// Zero passes straight through; any other value goes to Marshal.ThrowExceptionForHR, which
        /// throws only for failure codes.
        /// </summary>
        public void ThrowExceptionForHR(int HResult)
        {
            if (HResult != 0)
            {
                Marshal.ThrowExceptionForHR(HResult);
            }
        }

        /// <summary>
        /// True when the ProgID maps to a CLSID in the registry. This does not check that the
        /// component can be loaded. Where there is no COM (no ole32), nothing is installed.
        /// </summary>
        public static bool ObjectInstalled(string AProgID)
        {
            Guid aGuid;
            try
            {
                // A zero return means the ProgID resolved to a CLSID; any nonzero code counts as
                // not installed.
                return CLSIDFromProgID(AProgID, out aGuid) == 0;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }
    }
}
