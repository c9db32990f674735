/*
 * Declares a COM coclass for a mail item that the runtime creates and wraps, exposing its methods
 * and the event subscription methods of the ItemEvents_10 source interface. Each member is extern
 * and routed by the runtime to the COM object; late-bound calls resolve by DispId. Reply, ReplyAll
 * and Forward hand back MailItem wrappers. The add_ and remove_ pairs attach and detach managed
 * delegates through COM connection points, so a handler stays subscribed until its matching
 * remove_ call.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The Guid is the class identifier, so constructing this class makes the runtime create the
	/// COM object by that CLSID and wrap it in a runtime callable wrapper.
	/// </summary>
	[Guid("00061033-0000-0000-C000-000000000046")]
	[ClassInterface((short)0)]
	[ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outl" +
        "ook.ItemEvents\0\0")]
	[ComImport()]
	public class MailItemClass : _MailItem, MailItem, ItemEvents_10_Event, ItemEvents_Event
	{
		/// <summary>
		/// Methods are extern with InternalCall and no PreserveSig, so the runtime supplies the
		/// call into COM and turns a failing HRESULT into a managed exception; SaveMode crosses as
		/// its enum's integer value.
		/// </summary>
		[DispId(61475)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In()]
OlInspectorClose SaveMode);
		
		/// <summary>
		/// The copy comes back as an IDispatch pointer typed as object; casting it to a specific
		/// item interface makes the runtime call QueryInterface, which throws InvalidCastException
		/// if that interface is unsupported.
		/// </summary>
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Copy();
		
		[DispId(61514)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		
		/// <summary>
		/// Modal is an optional VARIANT; a C# caller that omits it passes Type.Missing, which the
		/// server sees as a missing argument rather than null.
		/// </summary>
		[DispId(61606)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Display([MarshalAs(UnmanagedType.Struct), Optional, In()]
object Modal);
		
		/// <summary>
		/// DestFldr must be a MAPIFolder wrapper, and the moved item returns as an untyped
		/// IDispatch object, much like Copy.
		/// </summary>
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Move([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder DestFldr);
		
		[DispId(61491)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintOut();
		
		[DispId(61512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		
		/// <summary>
		/// Path is marshaled as a BSTR and Type as an optional VARIANT, so callers may omit Type.
		/// </summary>
		[DispId(61521)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In()]
string Path, [MarshalAs(UnmanagedType.Struct), Optional, In()]
object Type);
		
		[DispId(63522)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearConversationIndex();
		
		/// <summary>
		/// Forward, Reply and ReplyAll each return a MailItem interface pointer wrapped for managed
		/// use; the wrapper holds a COM reference until it is released or collected.
		/// </summary>
		[DispId(63507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MailItem Forward();
		
		[DispId(63504)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MailItem Reply();
		
		[DispId(63505)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MailItem ReplyAll();
		
		[DispId(61557)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Send();
		
		[DispId(64011)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowCategoriesDialog();
		
		/// <summary>
		/// contact is marshaled as a ContactItem interface pointer.
		/// </summary>
		[DispId(64406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddBusinessCard([MarshalAs(UnmanagedType.Interface), In()]
ContactItem contact);
		
		[DispId(64510)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MarkAsTask([In()]
OlMarkInterval MarkInterval);
		
		[DispId(64521)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearTaskFlag();
		
		/// <summary>
		/// Each add_ method subscribes a managed delegate to one event of the ItemEvents_10 source
		/// interface; the runtime maps the subscription onto the COM object's connection point, and
		/// the delegate is invoked when the COM server raises that event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
		
		/// <summary>
		/// This is the counterpart of add_Open: unsubscribing with the delegate that was added
		/// stops further calls to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Open(ItemEvents_10_OpenEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Forward(ItemEvents_10_ForwardEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Forward(ItemEvents_10_ForwardEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Close(ItemEvents_10_CloseEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Close(ItemEvents_10_CloseEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Read(ItemEvents_10_ReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Read(ItemEvents_10_ReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Reply(ItemEvents_10_ReplyEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Reply(ItemEvents_10_ReplyEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Send(ItemEvents_10_SendEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Send(ItemEvents_10_SendEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Write(ItemEvents_10_WriteEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Write(ItemEvents_10_WriteEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
		
		/// <summary>
		/// The attachment events below follow the same add_/remove_ pattern, and each delegate type
		/// fixes the arguments its handler receives for that event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Unload(ItemEvents_10_UnloadEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_Unload(ItemEvents_10_UnloadEventHandler handler);
		
		/// <summary>
		/// BeforeAutoSave is the last pair; every add_ and remove_ method in this class takes an
		/// ItemEvents_10 delegate type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
	}
}
