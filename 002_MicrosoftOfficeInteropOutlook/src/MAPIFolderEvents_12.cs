/*
 * Declares an IDispatch-only source interface (InterfaceType 2) whose two callbacks the COM server
 * invokes by DispId, plus managed delegate types with matching signatures for handlers. Cancel is
 * passed in and out by reference, so a value a handler assigns flows back to the code that raised
 * the event.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[Guid("000630F7-0000-0000-C000-000000000046")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	[InterfaceType(2)]
	public interface MAPIFolderEvents_12
	{
		/// <summary>
		/// PreserveSig keeps the signature exactly as declared instead of mapping a returned
		/// HRESULT to an exception.
		/// </summary>
		[DispId(64424)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void BeforeFolderMove([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder MoveTo, [In(), Out()]
ref bool Cancel);
		
		[DispId(64425)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void BeforeItemMove([MarshalAs(UnmanagedType.IDispatch), In()]
object Item, [MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder MoveTo, [In(), Out()]
ref bool Cancel);
	}
	
	
	[ComVisible(false)]
	public delegate void MAPIFolderEvents_12_BeforeFolderMoveEventHandler([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder MoveTo, [In(), Out()]
ref bool Cancel);
	
	[ComVisible(false)]
	public delegate void MAPIFolderEvents_12_BeforeItemMoveEventHandler([MarshalAs(UnmanagedType.IDispatch), In()]
object Item, [MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder MoveTo, [In(), Out()]
ref bool Cancel);
}
