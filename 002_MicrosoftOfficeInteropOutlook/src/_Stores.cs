/*
 * Models a collection of stores as a dual COM interface with read-only properties for its owners,
 * class, count and items. Deriving from IEnumerable lets foreach walk it through GetEnumerator.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("000630C6-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Stores : IEnumerable
	{
		[DispId(61440)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(61450)]
		OlObjectClass Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61450)]
			get;
		}

		[DispId(61451)]
		NameSpace Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(61441)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(80)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
		}

		/// <summary>
		/// DispId 0 is the Automation default value, so a late-bound caller that indexes the
		/// collection reaches this getter; Index crosses as a VARIANT, leaving its type for the
		/// object to interpret.
		/// </summary>
		[DispId(0)]
		Store this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
