/*
 * Declares the COM class the runtime wraps for appointment items. Calls go through the
 * _AppointmentItem and AppointmentItem interfaces, and notifications come through the
 * ItemEvents_10 and ItemEvents event interfaces. Every member is extern with
 * MethodImplOptions.InternalCall, so no managed body exists and the runtime forwards each call to
 * the COM object; late-bound callers reach the same methods through their DispId. The add_ and
 * remove_ pairs attach and detach handlers through the event sources named in ComSourceInterfaces.
 * Signatures and DispIds must keep matching the COM type library, and the compiler cannot catch a
 * mismatch with it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// This is a null-separated list of event source interfaces, ended by a double null. The
	/// runtime uses it to connect the add_ and remove_ calls below to the COM object's connection
	/// points, with ItemEvents_10 listed ahead of ItemEvents.
	/// </summary>
	[ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("00061030-0000-0000-C000-000000000046")]
	[ComImport]
	public class AppointmentItemClass : _AppointmentItem, AppointmentItem, ItemEvents_10_Event, ItemEvents_Event
	{
		/// <summary>
		/// SaveMode is an OlInspectorClose enum passed by value as its integer; DispId 61475 is
		/// what late-bound callers invoke.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		/// <summary>
		/// The copy comes back as an IDispatch object typed as object, so the caller must cast it
		/// or use late binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		/// <summary>
		/// Delete and Save use DispIds 61514 and 61512, the same values the view classes in this
		/// namespace use for their Delete and Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		/// <summary>
		/// Modal is optional and marshaled as a VARIANT, so it can carry any value or be left out
		/// entirely.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Modal);

		/// <summary>
		/// DestFldr goes across as a MAPIFolder interface pointer; the result is again a late-bound
		/// object that the caller must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In] [MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		/// <summary>
		/// Path travels as a BSTR; Type is an optional VARIANT that can be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61605)]
		public virtual extern void ClearRecurrencePattern();

		/// <summary>
		/// Returns a typed MailItem interface, so no cast is needed, unlike the results of Copy and
		/// Move.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62791)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MailItem ForwardAsVcal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61604)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RecurrencePattern GetRecurrencePattern();

		/// <summary>
		/// Response is an OlMeetingResponse enum, and fNoUI and fAdditionalTextDialog are optional
		/// VARIANTs. The MeetingItem result is typed rather than late-bound.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62722)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MeetingItem Respond([In] OlMeetingResponse Response, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fNoUI, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		public virtual extern void Send();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		public virtual extern void ShowCategoriesDialog();

		/// <summary>
		/// Event accessors carry no DispId because they implement ItemEvents_10_Event, not
		/// IDispatch calls. The runtime routes them through the connection point of the matching
		/// event source, and each handler stays attached until the matching remove_ receives an
		/// equal delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);

		/// <summary>
		/// The delegate passed here must equal the one given to add_Open; otherwise the earlier
		/// handler remains attached.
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

		/// <summary>
		/// This accessor belongs to the Close event, distinct from the Close method above. The
		/// class declares no event member of its own, so callers reach the event through
		/// ItemEvents_10_Event.
		/// </summary>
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

		/// <summary>
		/// Like Close, Send is both a method and an event; this accessor and remove_Send serve only
		/// the event side.
		/// </summary>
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
		/// The attachment pairs from here through BeforeAttachmentWriteToTempFile follow the same
		/// add and remove rule. Each pair takes its own ItemEvents_10 delegate type, so a handler
		/// cannot be attached to the wrong event.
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
		/// Every add_ and remove_ pair satisfies a member of ItemEvents_10_Event. Removing one
		/// would leave that interface unimplemented and the class would no longer compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
	}
}
