/*
 * Dual COM interface over a collection of Conflict objects. It offers Count, a default indexer,
 * IEnumerable for foreach, and four navigation methods that each return a typed Conflict.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("000630C2-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Conflicts : IEnumerable
	{
		[DispId(61440)]
		Application Application
		{
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(61450)]
		OlObjectClass Class
		{
			[DispId(61450)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(61451)]
		NameSpace Session
		{
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(61441)]
		object Parent
		{
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(80)]
		int Count
		{
			[DispId(80)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the default member; Index is a VARIANT, so its accepted types are
		/// decided on the COM side.
		/// </summary>
		[DispId(0)]
		Conflict this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Vtable slots follow declaration order (GetFirst, GetLast, GetNext, GetPrevious) and not
		/// the DispId order 86, 88, 87, 89. The four methods must therefore stay in the order
		/// written.
		/// </summary>
		[DispId(86)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Conflict GetFirst();

		[DispId(88)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Conflict GetLast();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(87)]
		Conflict GetNext();

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(89)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Conflict GetPrevious();
	}
}
