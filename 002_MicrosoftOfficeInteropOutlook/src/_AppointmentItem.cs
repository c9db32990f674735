/*
 * Declares the appointment item's methods, covering item lifecycle, recurrence and meeting
 * responses. Each member is a bodiless InternalCall that carries its DispId. Optional object
 * parameters are VARIANTs, so omitted arguments arrive as missing values, and any failing HRESULT
 * raises a COMException.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface _AppointmentItem
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61475)]
        void Close([In] OlInspectorClose SaveMode);
        
        /// <summary>
        /// Returns a bare IDispatch object, so callers cast the result to the item interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61490)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61514)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61606)]
        void Display([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Modal);
        
        /// <summary>
        /// DestFldr must be a COM-backed folder wrapper because it crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61492)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Move([In] [MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61491)]
        void PrintOut();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61512)]
        void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61521)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61605)]
        void ClearRecurrencePattern();
        
        /// <summary>
        /// Returns a typed MailItem wrapper, so unlike Copy and Move no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62791)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MailItem ForwardAsVcal();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61604)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RecurrencePattern GetRecurrencePattern();
        
        /// <summary>
        /// Response crosses as its enum integer. fNoUI and fAdditionalTextDialog are optional
        /// VARIANTs and are passed as missing when a C# caller omits them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62722)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MeetingItem Respond([In] OlMeetingResponse Response, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fNoUI, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61557)]
        void Send();
        
        /// <summary>
        /// DispId 64011 matches ShowCategoriesDialog on the contact and distribution-list item
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64011)]
        void ShowCategoriesDialog();
    }
}
#pragma warning restore 1591
