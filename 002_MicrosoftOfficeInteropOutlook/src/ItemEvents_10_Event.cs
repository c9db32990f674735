/*
 * Gives .NET callers an event-style way to attach handlers to the item notifications of
 * ItemEvents_10. Each of its 23 notifications has an add_ method that registers a delegate and a
 * remove_ method that detaches it, 46 methods in all. The ComEventInterface attribute names
 * ItemEvents_10 as the COM source and ItemEvents_10_EventProvider as the type that carries out
 * these pairs. Callers therefore subscribe through this interface instead of implementing the COM
 * interface themselves. Each delegate type has the same parameters as its ItemEvents_10 method,
 * including ref bool Cancel wherever the source method takes one.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The first type argument must be the COM source interface whose methods the handlers mirror,
    /// and the second must be the provider type; the runtime uses that provider to carry out the
    /// add_ and remove_ calls.
    /// </summary>
    [ComEventInterface(typeof(ItemEvents_10), typeof(ItemEvents_10_EventProvider))]
    public interface ItemEvents_10_Event
    {
        
        /// <summary>
        /// Handlers with a ref bool Cancel parameter, as for Open, can write to it, and the value
        /// flows back toward the COM caller through the matching ref parameter of the source
        /// method.
        /// </summary>
        void add_Open(ItemEvents_10_OpenEventHandler handler);
        
        void remove_Open(ItemEvents_10_OpenEventHandler handler);
        
        void add_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
        
        void remove_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
        
        void add_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
        
        void remove_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
        
        void add_Forward(ItemEvents_10_ForwardEventHandler handler);
        
        void remove_Forward(ItemEvents_10_ForwardEventHandler handler);
        
        void add_Close(ItemEvents_10_CloseEventHandler handler);
        
        void remove_Close(ItemEvents_10_CloseEventHandler handler);
        
        void add_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
        
        void remove_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
        
        void add_Read(ItemEvents_10_ReadEventHandler handler);
        
        void remove_Read(ItemEvents_10_ReadEventHandler handler);
        
        void add_Reply(ItemEvents_10_ReplyEventHandler handler);
        
        void remove_Reply(ItemEvents_10_ReplyEventHandler handler);
        
        void add_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
        
        void remove_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
        
        void add_Send(ItemEvents_10_SendEventHandler handler);
        
        void remove_Send(ItemEvents_10_SendEventHandler handler);
        
        void add_Write(ItemEvents_10_WriteEventHandler handler);
        
        void remove_Write(ItemEvents_10_WriteEventHandler handler);
        
        void add_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
        
        void remove_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
        
        void add_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
        
        void remove_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
        
        void add_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
        
        void remove_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
        
        void add_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
        
        void remove_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
        
        /// <summary>
        /// The BeforeDelete handler receives the item as plain object, as the source method passes
        /// it, while the attachment events get a typed Attachment.
        /// </summary>
        void add_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
        
        void remove_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
        
        void add_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
        
        void remove_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
        
        void add_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
        
        void remove_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
        
        void add_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
        
        void remove_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
        
        void add_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
        
        void remove_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
        
        void add_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
        
        void remove_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
        
        /// <summary>
        /// The Unload handlers, like the Read handlers, take no parameters, so they learn only that
        /// the notification happened.
        /// </summary>
        void add_Unload(ItemEvents_10_UnloadEventHandler handler);
        
        void remove_Unload(ItemEvents_10_UnloadEventHandler handler);
        
        void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }
}
#pragma warning restore 1591
