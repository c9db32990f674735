/*
 * Receives every ItemEvents_10 notification and hands it to one managed delegate per notification.
 * The class implements the COM source interface directly. Each of its 23 methods reads the
 * matching m_...Delegate field and invokes it with the same arguments only when it is non-null,
 * passing Cancel by reference so that a handler's write reaches the caller. A notification with no
 * delegate set returns at once and leaves Cancel as the caller passed it. The internal constructor
 * clears every field, and the public fields are the only way handlers are attached.
 */
namespace Microsoft.Office.Interop.Outlook
{
	#pragma warning disable 1591

	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM callers
	/// see this object only as ItemEvents_10; FHidden marks the type as hidden when the type
	/// library is browsed.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	
	public sealed class ItemEvents_10_SinkHelper : Microsoft.Office.Interop.Outlook.ItemEvents_10
	{
		/// <summary>
		/// The constructor sets this to 0, and nothing else in this class reads or changes it, so
		/// any other value it holds is written by outside code through the public field.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// There is one delegate field per notification. A field may hold a multicast delegate, in
		/// which case the methods below invoke every handler in order, and with ref Cancel each
		/// handler sees the value the previous one left. An exception thrown by a handler skips the
		/// remaining handlers and propagates out of the sink method.
		/// </summary>
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_OpenEventHandler m_OpenDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_CustomActionEventHandler m_CustomActionDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_CustomPropertyChangeEventHandler m_CustomPropertyChangeDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_ForwardEventHandler m_ForwardDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_CloseEventHandler m_CloseDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_PropertyChangeEventHandler m_PropertyChangeDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_ReadEventHandler m_ReadDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_ReplyEventHandler m_ReplyDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_ReplyAllEventHandler m_ReplyAllDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_SendEventHandler m_SendDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_WriteEventHandler m_WriteDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeCheckNamesEventHandler m_BeforeCheckNamesDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_AttachmentAddEventHandler m_AttachmentAddDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_AttachmentReadEventHandler m_AttachmentReadDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAttachmentSaveEventHandler m_BeforeAttachmentSaveDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeDeleteEventHandler m_BeforeDeleteDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_AttachmentRemoveEventHandler m_AttachmentRemoveDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAttachmentAddEventHandler m_BeforeAttachmentAddDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAttachmentPreviewEventHandler m_BeforeAttachmentPreviewDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAttachmentReadEventHandler m_BeforeAttachmentReadDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler m_BeforeAttachmentWriteToTempFileDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_UnloadEventHandler m_UnloadDelegate;
		public Microsoft.Office.Interop.Outlook.ItemEvents_10_BeforeAutoSaveEventHandler m_BeforeAutoSaveDelegate;

		/// <summary>
		/// For example, take handlers A then B combined in m_OpenDelegate, with Cancel arriving
		/// false. A sets Cancel to true, B sees true and leaves it, so the caller reads back true.
		/// If B had set it to false, the caller would read false, because the last write wins.
		/// </summary>
		public void Open(ref bool Cancel)
		{
			if (m_OpenDelegate != null)
				m_OpenDelegate(ref Cancel);
		}
		public void CustomAction(object Action, object Response, ref bool Cancel)
		{
			if (m_CustomActionDelegate != null)
				m_CustomActionDelegate(Action, Response, ref Cancel);
		}
		public void CustomPropertyChange(string Name)
		{
			if (m_CustomPropertyChangeDelegate != null)
				m_CustomPropertyChangeDelegate(Name);
		}
		public void Forward(object Forward, ref bool Cancel)
		{
			if (m_ForwardDelegate != null)
				m_ForwardDelegate(Forward, ref Cancel);
		}
		public void Close(ref bool Cancel)
		{
			if (m_CloseDelegate != null)
				m_CloseDelegate(ref Cancel);
		}
		public void PropertyChange(string Name)
		{
			if (m_PropertyChangeDelegate != null)
				m_PropertyChangeDelegate(Name);
		}
		/// <summary>
		/// Read, Unload, CustomPropertyChange, PropertyChange and the three attachment
		/// notifications without Cancel have no ref parameter, so their handlers cannot pass a
		/// value back through these calls.
		/// </summary>
		public void Read()
		{
			if (m_ReadDelegate != null)
				m_ReadDelegate();
		}
		public void Reply(object Response, ref bool Cancel)
		{
			if (m_ReplyDelegate != null)
				m_ReplyDelegate(Response, ref Cancel);
		}
		public void ReplyAll(object Response, ref bool Cancel)
		{
			if (m_ReplyAllDelegate != null)
				m_ReplyAllDelegate(Response, ref Cancel);
		}
		public void Send(ref bool Cancel)
		{
			if (m_SendDelegate != null)
				m_SendDelegate(ref Cancel);
		}
		public void Write(ref bool Cancel)
		{
			if (m_WriteDelegate != null)
				m_WriteDelegate(ref Cancel);
		}
		public void BeforeCheckNames(ref bool Cancel)
		{
			if (m_BeforeCheckNamesDelegate != null)
				m_BeforeCheckNamesDelegate(ref Cancel);
		}
		public void AttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment)
		{
			if (m_AttachmentAddDelegate != null)
				m_AttachmentAddDelegate(Attachment);
		}
		public void AttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment)
		{
			if (m_AttachmentReadDelegate != null)
				m_AttachmentReadDelegate(Attachment);
		}
		public void BeforeAttachmentSave(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
		{
			if (m_BeforeAttachmentSaveDelegate != null)
				m_BeforeAttachmentSaveDelegate(Attachment, ref Cancel);
		}
		/// <summary>
		/// Item is passed on unchanged as object, with no cast or check in the sink, so the handler
		/// gets exactly what the caller supplied.
		/// </summary>
		public void BeforeDelete(object Item, ref bool Cancel)
		{
			if (m_BeforeDeleteDelegate != null)
				m_BeforeDeleteDelegate(Item, ref Cancel);
		}
		public void AttachmentRemove(Microsoft.Office.Interop.Outlook.Attachment Attachment)
		{
			if (m_AttachmentRemoveDelegate != null)
				m_AttachmentRemoveDelegate(Attachment);
		}
		public void BeforeAttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
		{
			if (m_BeforeAttachmentAddDelegate != null)
				m_BeforeAttachmentAddDelegate(Attachment, ref Cancel);
		}
		public void BeforeAttachmentPreview(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
		{
			if (m_BeforeAttachmentPreviewDelegate != null)
				m_BeforeAttachmentPreviewDelegate(Attachment, ref Cancel);
		}
		public void BeforeAttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
		{
			if (m_BeforeAttachmentReadDelegate != null)
				m_BeforeAttachmentReadDelegate(Attachment, ref Cancel);
		}
		public void BeforeAttachmentWriteToTempFile(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel)
		{
			if (m_BeforeAttachmentWriteToTempFileDelegate != null)
				m_BeforeAttachmentWriteToTempFileDelegate(Attachment, ref Cancel);
		}
		public void Unload()
		{
			if (m_UnloadDelegate != null)
				m_UnloadDelegate();
		}
		public void BeforeAutoSave(ref bool Cancel)
		{
			if (m_BeforeAutoSaveDelegate != null)
				m_BeforeAutoSaveDelegate(ref Cancel);
		}
		/// <summary>
		/// Setting each field to null and the cookie to 0 matches the defaults that new fields
		/// already have, so a fresh sink ignores every notification until a delegate field is
		/// assigned. Because the constructor is internal, only code in this assembly can call it.
		/// </summary>
		internal ItemEvents_10_SinkHelper()
		{
			m_dwCookie = 0;
			m_OpenDelegate = null;
			m_CustomActionDelegate = null;
			m_CustomPropertyChangeDelegate = null;
			m_ForwardDelegate = null;
			m_CloseDelegate = null;
			m_PropertyChangeDelegate = null;
			m_ReadDelegate = null;
			m_ReplyDelegate = null;
			m_ReplyAllDelegate = null;
			m_SendDelegate = null;
			m_WriteDelegate = null;
			m_BeforeCheckNamesDelegate = null;
			m_AttachmentAddDelegate = null;
			m_AttachmentReadDelegate = null;
			m_BeforeAttachmentSaveDelegate = null;
			m_BeforeDeleteDelegate = null;
			m_AttachmentRemoveDelegate = null;
			m_BeforeAttachmentAddDelegate = null;
			m_BeforeAttachmentPreviewDelegate = null;
			m_BeforeAttachmentReadDelegate = null;
			m_BeforeAttachmentWriteToTempFileDelegate = null;
			m_UnloadDelegate = null;
			m_BeforeAutoSaveDelegate = null;
		}
	}

	#pragma warning restore 1591
}
