/*
 * Declares COM interop interfaces for ADO fields that are matched to the registered type library
 * by their GUIDs. Each Value property is dispatch ID 0, the default member, and is marshalled as a
 * VARIANT. Fields gives indexed access to Field objects and an Update call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB
{
	[Guid("00000569-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier, DefaultMember("Value")]
	public interface Field : Field20
	{
		[DispId(0)]
		object Value
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In, MarshalAs(UnmanagedType.Struct)]
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
	[Guid("0000054C-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier, DefaultMember("Value")]
	public interface Field20 : _ADO
	{
		[DispId(0)]
		object Value
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In, MarshalAs(UnmanagedType.Struct)]
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
	[Guid("00000564-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier]
	public interface Fields : Fields20
	{
		/// <summary>
		/// Index is passed as a VARIANT, so either an ordinal position or a field name can select
		/// the Field.
		/// </summary>
		[DispId(0)]
		Field this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		void Update();
	}
}
