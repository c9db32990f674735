/*
 * Declares the COM class for a table whose members have no managed body: each extern method is
 * implemented by the runtime and dispatched to the COM object by the DispId on it. String filters
 * and sort keys are marshaled as BSTR, and rows and tables come back as COM interfaces.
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
    [Guid("000610D2-0000-0000-C000-000000000046")]
    public partial class TableClass : _Table, Table
    {
        /// <summary>
        /// Filter is sent as a BSTR and the result is returned as an Outlook.Row interface
        /// reference.
        /// </summary>
        [DispId(98)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row FindRow([In, MarshalAs(UnmanagedType.BStr)] string Filter);
        
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row FindNextRow();
        
        /// <summary>
        /// The result is a VARIANT converted to object, so callers must cast it to whatever the COM
        /// side put in it; MaxRows is passed as a plain 32-bit integer.
        /// </summary>
        [DispId(0xFBCF)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetArray([In] int MaxRows);
        
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Outlook.Row GetNextRow();
        
        /// <summary>
        /// Returns the count as a 32-bit integer straight from the COM call.
        /// </summary>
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
        
        /// <summary>
        /// Descending is an optional VARIANT parameter, so callers may leave it out and pass only
        /// SortProperty.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.BStr)] string SortProperty, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Descending);
    }
}
