/*
 * Names the calls on a task request: the common item actions, fetching the linked task and opening
 * the categories dialog. Each DispId is written in hex and equals the decimal id of the same-named
 * member in the other item interfaces, so late-bound callers reach them by the same numbers.
 * InternalCall with MethodCodeType.Runtime marks each method as supplied by the runtime rather
 * than by IL.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface _TaskRequestItem
    {
        
        /// <summary>
        /// 0xF023 is 61475, the id Close carries in _TaskItem.
        /// </summary>
        [DispId(0xF023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close([In] OlInspectorClose SaveMode);
        
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Copy();
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        [DispId(0xF0A6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Display([Optional, In, MarshalAs(UnmanagedType.Struct)] object Modal);
        
        [DispId(0xF034)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Move([In, MarshalAs(UnmanagedType.Interface)] Outlook.MAPIFolder DestFldr);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF033)]
        void PrintOut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF048)]
        void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF051)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// 0xF014 is 61460, the id GetAssociatedTask uses on the accept and decline interfaces, and
        /// the task returns as a typed interface.
        /// </summary>
        [DispId(0xF014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Outlook.TaskItem GetAssociatedTask([In] bool AddToTaskList);
        
        /// <summary>
        /// 0xFA0B is 64011, the id ShowCategoriesDialog has in every other interface here.
        /// </summary>
        [DispId(0xFA0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowCategoriesDialog();
    }
}
#pragma warning restore 1591
