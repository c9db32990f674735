/*
 * Handles a declined task request through a dual COM interface whose members, order and dispatch
 * ids are the same as the accept-item interface's. Only the Guid differs, so a cast asks the COM
 * object for a different interface id.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	/// <summary>
	/// ComImport binds each member to a vtable slot by declaration order, so keep the order as it
	/// stands when editing.
	/// </summary>
	[ComImport, Guid("00063039-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _TaskRequestDeclineItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		void Close([In] OlInspectorClose SaveMode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		void PrintOut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
		/// <summary>
		/// The associated task arrives as a typed TaskItem interface rather than as an IDispatch
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TaskItem GetAssociatedTask([In] bool AddToTaskList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
	}
}
