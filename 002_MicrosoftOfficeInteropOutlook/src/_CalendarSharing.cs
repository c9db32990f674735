/*
 * Declares two calendar-export calls: one writes to a file path sent as a BSTR, and the other
 * returns a typed MailItem wrapper.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface _CalendarSharing
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64408)]
        void SaveAsICal([In] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// MailFormat crosses as its enum integer with no managed range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MailItem ForwardAsICal([In] OlCalendarMailFormat MailFormat);
    }
}
#pragma warning restore 1591
