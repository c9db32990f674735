/*
 * Drives a timeline view: applying, copying under a new name, deleting, resetting, saving and
 * going to a date, with the table-view interface's dispatch ids written in hex. DefaultMember
 * names Name as the member reflection picks for a default call.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [DefaultMember("Name")]
    public interface _TimelineView
    {
        
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Apply();
        
        /// <summary>
        /// 0xF032 is 61490; SaveOption is optional, and the copy comes back typed as a View
        /// interface.
        /// </summary>
        [DispId(0xF032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Outlook.View Copy([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In] OlViewSaveOption SaveOption);
        
        [DispId(0xF04A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        [DispId(0xFA44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xF048)]
        void Save();
        
        /// <summary>
        /// 0xFA36 is 64054, the id GoToDate has on the table view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xFA36)]
        void GoToDate([In] DateTime Date);
    }
}
#pragma warning restore 1591
