/*
 * Binds a sharing item's calls as a dual COM interface. ComImport with the Guid makes the runtime
 * ask a COM object for this interface id when it is cast, and FDual with FDispatchable lets calls
 * go either through the vtable or through IDispatch by each member's DispId. The members hold no
 * state, so each call is carried out by the object behind the interface.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	/// <summary>
	/// As a ComImport interface its members bind to vtable slots in declaration order, so
	/// reordering, inserting or removing one changes which slot a call lands in.
	/// </summary>
	[ComImport, Guid("0006302F-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _SharingItem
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64495)]
		void Allow();
		/// <summary>
		/// Deny returns a typed SharingItem interface, unlike Copy and Move, whose IDispatch
		/// results arrive as object and need a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SharingItem Deny();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64498)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder OpenSharedFolder();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63522)]
		void ClearConversationIndex();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SharingItem Forward();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63504)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MailItem Reply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63505)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MailItem ReplyAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		void Send();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64406)]
		void AddBusinessCard([In][MarshalAs(UnmanagedType.Interface)] ContactItem contact);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64510)]
		void MarkAsTask([In] OlMarkInterval MarkInterval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64521)]
		void ClearTaskFlag();
	}
}
