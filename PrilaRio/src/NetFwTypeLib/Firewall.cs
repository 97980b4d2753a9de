using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
	// Summary:
	//     Exposes the properties and methods of an authorized application.
	[ComImport]
	[Guid("B5E64FFA-C2C5-444E-A301-FB5E00018050")]
	[TypeIdentifier]
	public interface INetFwAuthorizedApplication
	{
		// Summary:
		//     Gets and sets the friendly name of the authorized application.
		//
		// Returns:
		//     Returns the name of the application as a System.String value.
		[DispId(1)]
		string Name
		{
			// COM strings cross as BSTRs in both directions.
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			set;
		}
		//
		// Summary:
		//     Gets and sets the fully qualified path to the process image file name.
		//
		// Returns:
		//     Returns the fully qualified process image file name of the application
		//     as a System.String value.
		[DispId(2)]
		string ProcessImageFileName
		{
			// Getter and setter share DispId 2, matching the COM property.
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			set;
		}

	}

	// Summary:
	//     Exposes a collection of System.__ComObject instances.
	[ComImport]
	[Guid("644EFD52-CCF9-486C-97A2-39F352570B30")]
	[TypeIdentifier]
	public interface INetFwAuthorizedApplications : IEnumerable
	{
		// Summary:
		//     Adds the specified object to the end of the collection.
		//
		// Parameters:
		//   app:
		//     A System.__ComObject that specifies the authorized application to add.
		void _VtblGap1_1();
		[DispId(2)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] INetFwAuthorizedApplication app);
		//
		// Summary:
		//     Removes the specified object from the collection.
		//
		// Parameters:
		//   imageFileName:
		//     A System.__ComObject that specifies the authorized application to remove.
		[DispId(3)]
		void Remove([In, MarshalAs(UnmanagedType.BStr)] string imageFileName);

		// Summary:
		//     Gets an enumerator you can use to iterate through the authorized application
		//     collection.
		//
		// Returns:
		//     An enumerator you can use to iterate through the authorized application
		//     collection.
		void _VtblGap2_1();
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	// Summary:
	//     Exposes the properties and methods of the top-level firewall object.
	[ComImport]
	[Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
	[TypeIdentifier]
	public interface INetFwMgr
	{
		// Summary:
		//     Gets the local firewall policy.
		//
		// Returns:
		//     Returns a System.__ComObject that specifies the local firewall policy.
		INetFwPolicy LocalPolicy
		{
			// Returned as a COM interface pointer and wrapped in a runtime-callable wrapper.
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	// Summary:
	//     Exposes the properties and methods of the top-level firewall object.
	[ComImport]
	[Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
	[TypeIdentifier]
	public interface INetFwPolicy
	{
		// Summary:
		//     Gets a firewall profile that is applied to the computer.
		//
		// Returns:
		//     Returns a System.__ComObject that specifies the firewall profile that is
		//     applied to the computer.
		INetFwProfile CurrentProfile
		{
			// The profile returned is the one currently in effect, not a chosen domain or standard
			// profile.
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

	}

	// Summary:
	//     Exposes a property that determines whether a firewall policy allows the construction
	//     of exceptions.
	[ComImport]
	[Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
	[TypeIdentifier]
	public interface INetFwProfile
	{
		// Summary:
		//     Gets or sets a value that indicates whether Windows Firewall is on or off.
		//
		// Returns:
		//     true if Windows Firewall is on; otherwise, false.
		void _VtblGap1_1();
		bool FirewallEnabled { [DispId(2)]get; [param: In][DispId(2)]set; }
		//
		// Summary:
		//     Gets or sets exceptions for a firewall.
		//
		// Returns:
		//     The exceptions for a firewall as a System.Boolean value.
		bool ExceptionsNotAllowed { [DispId(3)]get; [param: In][DispId(3)]set; }
		void _VtblGap2_8();
		// Summary:
		//     Gets a firewall authorized application collection.
		//
		// Returns:
		//     A System.__ComObject firewall authorized application collection.
		INetFwAuthorizedApplications AuthorizedApplications
		{
			// DispId 10 must match the COM type library; a different id reaches a different
			// member.
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

	}
}
