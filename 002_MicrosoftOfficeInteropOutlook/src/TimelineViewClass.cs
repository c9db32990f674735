/*
 * Declares a COM-imported coclass whose view methods have no managed body. Each extern call is
 * forwarded by the runtime to the underlying COM object through its DispId, and a failing HRESULT
 * surfaces as a COMException.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("00062001-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    public partial class TimelineViewClass : _TimelineView, TimelineView
    {
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        
        /// <summary>
        /// 0xF032 is 61490, the same DispId that Copy carries on _CalendarView and _CardView. Name
        /// travels as a BSTR.
        /// </summary>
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
        
        /// <summary>
        /// Date is marshaled as an OLE Automation DATE, and 0xFA36 equals 64054, the GoToDate
        /// DispId on the other view interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xFA36)]
        public virtual extern void GoToDate([In] DateTime Date);
    }
}
