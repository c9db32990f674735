/*
 * Declares a runtime-callable wrapper for a COM task object whose class is identified by the Guid.
 * Each extern member has no managed body, so the runtime forwards calls to the COM object by the
 * DispId it carries and turns a failing HRESULT into an exception. ComSourceInterfaces names the
 * event sources as a string of names split by \0 and ended by \0\0, so it lists ItemEvents_10
 * first and ItemEvents second. The add_ and remove_ pairs at the end are event accessors for
 * ItemEvents_10, and handlers attached through them are called back from the COM object rather
 * than raised by managed code.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("00061032-0000-0000-C000-000000000046")]
    public partial class TaskItemClass : _TaskItem, TaskItem, ItemEvents_10_Event, ItemEvents_Event
    {
        /// <summary>
        /// SaveMode crosses as the integer value of the OlInspectorClose enum; this wrapper does
        /// not check it, so an undefined value is left for the COM side to accept or reject.
        /// </summary>
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        /// <summary>
        /// The result comes back as an IDispatch pointer surfaced as object, so callers must cast
        /// it to the interface they expect; DispId 0xF032 is 61490 in decimal, the same id Copy
        /// uses on TableViewClass.
        /// </summary>
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Takes no arguments and returns nothing; any error from the COM side reaches the caller
        /// only as an exception.
        /// </summary>
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Modal is optional and goes over as a VARIANT, so a caller can pass a boxed bool or omit
        /// it; because it is typed object, a wrong type is caught only by the COM side, not by the
        /// compiler.
        /// </summary>
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        /// <summary>
        /// DestFldr must be an object exposing MAPIFolder and is passed as an interface pointer;
        /// the result is an IDispatch pointer typed as object, which callers cast before use.
        /// </summary>
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        /// <summary>
        /// No arguments or result cross the boundary; the call blocks until the COM method returns.
        /// </summary>
        [DispId(0xF033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut();
        
        /// <summary>
        /// Shares DispId 0xF048 (61512 in decimal) with Save on TableViewClass; ids are scoped to
        /// each dispatch interface, so the match does not tie the two together.
        /// </summary>
        [DispId(0xF048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        /// <summary>
        /// Path is marshaled as a BSTR and must be supplied; Type is an optional VARIANT, so it may
        /// be omitted or given any boxed value the COM side accepts.
        /// </summary>
        [DispId(0xF051)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Unlike Copy and Move, the result is marshaled as a typed interface pointer, so it
        /// arrives already usable as TaskItem with no cast.
        /// </summary>
        [DispId(0xF620)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem Assign();
        
        /// <summary>
        /// Like every void method here, success is signaled only by the absence of an exception.
        /// </summary>
        [DispId(0xF622)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelResponseState();
        
        /// <summary>
        /// Pairs with GetRecurrencePattern below; their ids 0xF0A5 and 0xF0A4 are adjacent, and
        /// neither call takes arguments.
        /// </summary>
        [DispId(0xF0A5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRecurrencePattern();
        
        /// <summary>
        /// Returns a RecurrencePattern wrapper that holds its own reference to the COM object;
        /// releasing it, for example with Marshal.ReleaseComObject, is separate from releasing this
        /// item.
        /// </summary>
        [DispId(0xF0A4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.RecurrencePattern GetRecurrencePattern();
        
        /// <summary>
        /// Takes no arguments; since it returns void, a caller that needs the resulting state has
        /// to read it back through other members.
        /// </summary>
        [DispId(0xF60D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MarkComplete();
        
        /// <summary>
        /// Response is an enum passed by its integer value, while fNoUI and fAdditionalTextDialog
        /// are VARIANTs with no Optional attribute, so callers must pass both, for example as boxed
        /// true and false; the result is wrapped as TaskItem.
        /// </summary>
        [DispId(0xF621)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem Respond([In] OlTaskResponse Response, [In, MarshalAs(UnmanagedType.Struct)] object fNoUI, [In, MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);
        
        /// <summary>
        /// Takes no arguments; any failure on the COM side is raised to the caller as an exception
        /// rather than returned.
        /// </summary>
        [DispId(0xF075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Send();
        
        /// <summary>
        /// The bool result is marshaled by default as a COM VARIANT_BOOL, where 0 becomes false and
        /// a nonzero value becomes true.
        /// </summary>
        [DispId(0xF624)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SkipRecurrence();
        
        /// <summary>
        /// Returns an IDispatch pointer typed as object, so the caller casts it to whatever
        /// interface it expects.
        /// </summary>
        [DispId(0xF612)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object StatusReport();
        
        /// <summary>
        /// Shares DispId 0xFA0B with the same method on the task request classes; it takes no
        /// arguments.
        /// </summary>
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        /// <summary>
        /// Each add_ accessor hands the delegate to the runtime, which forwards it toward the
        /// ItemEvents_10 source; handlers then run when the COM object fires that event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
        /// <summary>
        /// Removal matches by delegate equality, so pass the same delegate that was added; the
        /// pairs below all follow this add and remove pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Open(ItemEvents_10_OpenEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_CustomAction(ItemEvents_10_CustomActionEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_CustomPropertyChange(ItemEvents_10_CustomPropertyChangeEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Forward(ItemEvents_10_ForwardEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Forward(ItemEvents_10_ForwardEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Close(ItemEvents_10_CloseEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Close(ItemEvents_10_CloseEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_PropertyChange(ItemEvents_10_PropertyChangeEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Read(ItemEvents_10_ReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Read(ItemEvents_10_ReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Reply(ItemEvents_10_ReplyEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Reply(ItemEvents_10_ReplyEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_ReplyAll(ItemEvents_10_ReplyAllEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Send(ItemEvents_10_SendEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Send(ItemEvents_10_SendEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Write(ItemEvents_10_WriteEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Write(ItemEvents_10_WriteEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeCheckNames(ItemEvents_10_BeforeCheckNamesEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_AttachmentAdd(ItemEvents_10_AttachmentAddEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_AttachmentRead(ItemEvents_10_AttachmentReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAttachmentSave(ItemEvents_10_BeforeAttachmentSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeDelete(ItemEvents_10_BeforeDeleteEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_AttachmentRemove(ItemEvents_10_AttachmentRemoveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAttachmentAdd(ItemEvents_10_BeforeAttachmentAddEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAttachmentPreview(ItemEvents_10_BeforeAttachmentPreviewEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAttachmentRead(ItemEvents_10_BeforeAttachmentReadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAttachmentWriteToTempFile(ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Unload(ItemEvents_10_UnloadEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Unload(ItemEvents_10_UnloadEventHandler handler);
        
        /// <summary>
        /// The last accessor pair; adding the same handler twice subscribes it twice, so it must be
        /// removed twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }
}
