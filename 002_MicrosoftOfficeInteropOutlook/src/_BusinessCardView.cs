/*
 * Declares the dispatch surface of a business-card view, with the same members and DispIds as
 * _CalendarView and _CardView.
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
    public interface _BusinessCardView
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(407)]
        void Apply();
        
        /// <summary>
        /// Copy returns the new view as a typed View wrapper; an omitted SaveOption is passed as
        /// the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61490)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View Copy([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [Optional] OlViewSaveOption SaveOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61514)]
        void Delete();
        
        /// <summary>
        /// Reset (64068) and Save (61512) take no arguments, so a failure shows only as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64068)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61512)]
        void Save();
        
        /// <summary>
        /// Date crosses as an OLE Automation DATE value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64054)]
        void GoToDate([In] DateTime Date);
    }
}
#pragma warning restore 1591
