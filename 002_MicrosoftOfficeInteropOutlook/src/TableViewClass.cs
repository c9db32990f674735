/*
 * Declares a runtime-callable wrapper for a COM class: every method is extern with no managed
 * body, so the runtime forwards each call to the COM object under its DispId, and a failing
 * HRESULT surfaces as an exception.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("00062000-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    public partial class TableViewClass : _TableView, TableView
    {
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        
        /// <summary>
        /// Name goes over as a BSTR, SaveOption may be omitted, and the returned interface pointer
        /// comes back wrapped as a View.
        /// </summary>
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
        
        /// <summary>
        /// The DateTime is marshaled by default as an OLE DATE value.
        /// </summary>
        [DispId(0xFA36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToDate([In] DateTime Date);
    }
}
