/*
 * Declares the COM source interface for item notifications as a managed interface, so a managed
 * class such as ItemEvents_10_SinkHelper can implement it and receive the calls. Each method is
 * one notification. Methods taking ref bool Cancel let the receiver write a value that the caller
 * reads back. The other seven (CustomPropertyChange, PropertyChange, Read, AttachmentAdd,
 * AttachmentRead, AttachmentRemove and Unload) only report. The members have no bodies; the
 * attributes tie the interface to its COM identity and calling convention.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport together with this Guid makes the runtime treat the interface as the existing COM
    /// interface with that identifier, so the Guid must stay exactly as the source expects of its
    /// sinks. InterfaceIsIDispatch marks it as dispatch-only, so the source reaches implementations
    /// through IDispatch rather than through a vtable.
    /// </summary>
    [ComImport()]
    [Guid("0006302B-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ItemEvents_10
    {
        
        /// <summary>
        /// PreserveSig keeps each signature exactly as written instead of rewriting it to return an
        /// HRESULT. InternalCall marks the method as supplied by the runtime rather than by C# code
        /// here. Every member below carries this same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Open(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomAction(object Action, object Response, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomPropertyChange(string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Forward(object Forward, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PropertyChange(string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Read();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reply(object Response, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReplyAll(object Response, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Send(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Write(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeCheckNames(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAttachmentSave(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
        
        /// <summary>
        /// Unlike the attachment notifications, which pass a typed Attachment, BeforeDelete passes
        /// the item as plain object, so receivers must cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDelete(object Item, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AttachmentRemove(Microsoft.Office.Interop.Outlook.Attachment Attachment);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAttachmentAdd(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAttachmentPreview(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAttachmentRead(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAttachmentWriteToTempFile(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Unload();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeAutoSave(ref bool Cancel);
    }
}
#pragma warning restore 1591
