/*
 * Declares the CDO mail types used to compose and send a message through COM: enumerations for the
 * send method and for authentication, and the IMessage interface. A message is built by setting
 * its From, To, Subject and body properties and its Configuration, and Send then delivers it.
 * Members are bound by the dispatch IDs in their attributes, and strings cross the boundary as
 * BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CDO
{
	/// <summary>
	/// The scope and name let this embedded enum stand in for the type library's own enum.
	/// </summary>
	[TypeIdentifier("cd000000-8b95-11d1-82db-00c04fb1625d", "CDO.CdoSendUsing")]
	public enum CdoSendUsing
	{
		/// <summary>
		/// Pickup is pinned to 1 and Port follows as 2, so 0 is not a member and a
		/// default-initialised value matches neither.
		/// </summary>
		cdoSendUsingPickup = 1,
		cdoSendUsingPort
	}
	[TypeIdentifier("cd000000-8b95-11d1-82db-00c04fb1625d", "CDO.CdoProtocolsAuthentication")]
	public enum CdoProtocolsAuthentication
	{
		/// <summary>
		/// Values run 0, 1 and 2 in declared order, so anonymous is the default 0.
		/// </summary>
		cdoAnonymous,
		cdoBasic,
		cdoNTLM
	}
	[Guid("CD000020-8B95-11D1-82DB-00C04FB1625D"), ComImport, TypeIdentifier]
	public interface IMessage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(158)]
		void Send();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(151)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBodyPart AddAttachment([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, Optional, MarshalAs(UnmanagedType.BStr)] string UserName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(127)]
		Configuration Configuration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(127)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[DispId(127)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// HTMLBody and TextBody are separate properties, each with its own dispatch ID.
		/// </summary>
		[DispId(124)]
		string HTMLBody
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(124)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(124)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(123)]
		string TextBody
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(123)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(123)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(121)]
		string To
		{
			[DispId(121)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(121)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(120)]
		string Subject
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(120)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		[DispId(106)]
		string From
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(106)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(106)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
