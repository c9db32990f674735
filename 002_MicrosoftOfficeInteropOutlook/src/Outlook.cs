#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("000610D2-0000-0000-C000-000000000046")]
    public partial class TableClass : _Table, Table
    {
        [DispId(98)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row FindRow([In, MarshalAs(UnmanagedType.BStr)] string Filter);
        
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row FindNextRow();
        
        [DispId(0xFBCF)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetArray([In] int MaxRows);
        
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row GetNextRow();
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRowCount();
        
        [DispId(0xFB1E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveToStart();
        
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Table Restrict([In, MarshalAs(UnmanagedType.BStr)] string Filter);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Descending);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("00062000-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    public partial class TableViewClass : _TableView, TableView
    {
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        
        [DispId(0xF032)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Outlook.View Copy([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In] OlViewSaveOption SaveOption);
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xFA44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        [DispId(0xF048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [DispId(0xFA36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToDate([In] DateTime Date);
    }

    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("00061032-0000-0000-C000-000000000046")]
    public partial class TaskItemClass : _TaskItem, TaskItem, ItemEvents_10_Event, ItemEvents_Event
    {
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [DispId(0xF033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut();
        
        [DispId(0xF048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [DispId(0xF051)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        [DispId(0xF620)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem Assign();
        
        [DispId(0xF622)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelResponseState();
        
        [DispId(0xF0A5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRecurrencePattern();
        
        [DispId(0xF0A4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.RecurrencePattern GetRecurrencePattern();
        
        [DispId(0xF60D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MarkComplete();
        
        [DispId(0xF621)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem Respond([In] OlTaskResponse Response, [In, MarshalAs(UnmanagedType.Struct)] object fNoUI, [In, MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);
        
        [DispId(0xF075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Send();
        
        [DispId(0xF624)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SkipRecurrence();
        
        [DispId(0xF612)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object StatusReport();
        
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [Guid("00061052-0000-0000-C000-000000000046")]
    public partial class TaskRequestAcceptItemClass : _TaskRequestAcceptItem, TaskRequestAcceptItem, ItemEvents_10_Event, ItemEvents_Event
    {
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [DispId(0xF033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF048)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF051)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        [DispId(0xF014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem GetAssociatedTask([In] bool AddToTaskList);
        
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [Guid("00061053-0000-0000-C000-000000000046")]
    public partial class TaskRequestDeclineItemClass : _TaskRequestDeclineItem, TaskRequestDeclineItem, ItemEvents_10_Event, ItemEvents_Event
    {
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [DispId(0xF033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut();
        
        [DispId(0xF048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [DispId(0xF051)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        [DispId(0xF014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem GetAssociatedTask([In] bool AddToTaskList);
        
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }

    [ComImport]
    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [Guid("00061050-0000-0000-C000-000000000046")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TaskRequestItemClass : _TaskRequestItem, TaskRequestItem, ItemEvents_10_Event, ItemEvents_Event
    {
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF033)]
        public virtual extern void PrintOut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF048)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF051)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        [DispId(0xF014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.TaskItem GetAssociatedTask([In] bool AddToTaskList);
        
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }

    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
    [Guid("00061051-0000-0000-C000-000000000046")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TaskRequestUpdateItemClass : _TaskRequestUpdateItem, TaskRequestUpdateItem, ItemEvents_10_Event, ItemEvents_Event
    {
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [DispId(0xF033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintOut();
        
        [DispId(0xF048)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF051)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0xF014)]
        public virtual extern Outlook.TaskItem GetAssociatedTask([In] bool AddToTaskList);
        
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowCategoriesDialog();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Open(ItemEvents_10_OpenEventHandler handler);
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeAutoSave(ItemEvents_10_BeforeAutoSaveEventHandler handler);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("00062001-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    public partial class TimelineViewClass : _TimelineView, TimelineView
    {
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.View Copy([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In] OlViewSaveOption SaveOption);
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [DispId(0xFA44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF048)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xFA36)]
        public virtual extern void GoToDate([In] DateTime Date);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0006105C-0000-0000-C000-000000000046")]
    public partial class UserDefinedPropertyClass : _UserDefinedProperty, UserDefinedProperty
    {
        [DispId(0xFC0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
    }
}
