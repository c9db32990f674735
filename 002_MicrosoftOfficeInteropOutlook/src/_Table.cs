/*
 * Exposes a table's calls as a dual COM interface: finding, reading and counting rows, rewinding,
 * filtering into a new Table and sorting. FindNextRow, GetNextRow and MoveToStart take no
 * arguments, so they act on a position the table object itself keeps, and their results depend on
 * the calls made before them.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("000630D2-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Table
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row FindRow([In][MarshalAs(UnmanagedType.BStr)] string Filter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row FindNextRow();
		/// <summary>
		/// The rows come back as a VARIANT converted to object, and MaxRows is a plain 32-bit
		/// count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64463)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetArray([In] int MaxRows);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row GetNextRow();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		int GetRowCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64286)]
		void MoveToStart();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Table Restrict([In][MarshalAs(UnmanagedType.BStr)] string Filter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		void Sort([In][MarshalAs(UnmanagedType.BStr)] string SortProperty, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Descending);
	}
}
