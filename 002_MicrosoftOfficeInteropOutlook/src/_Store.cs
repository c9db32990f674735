/*
 * Reaches a store's contents as a dual COM interface: each call returns another interface, to a
 * folder, a folder collection or a rule set, through the vtable or by DispId.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("000630C7-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Store
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64219)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder GetRootFolder();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64220)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Folders GetSearchFolders();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64265)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Rules GetRules();
		/// <summary>
		/// FolderType is an OlSpecialFolders value, and the folder comes back as a typed MAPIFolder
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8456)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder GetSpecialFolder([In] OlSpecialFolders FolderType);
	}
}
