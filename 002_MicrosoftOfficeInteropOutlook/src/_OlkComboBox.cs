/*
 * Sets out the calls a combo box control answers by dispatch id: reading and writing an entry by a
 * 32-bit index, clipboard actions, clearing, adding and removing entries, and opening the list.
 * Strings cross as BSTRs and indexes as four-byte integers.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// DefaultMember names Value as the member that reflection uses when a call asks for the
    /// default.
    /// </summary>
    [DefaultMember("Value")]
    public interface _OlkComboBox
    {
        
        [DispId(8457)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispId(64478)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Index is an optional VARIANT, so callers may add an entry without giving a position.
        /// </summary>
        [DispId(-553)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string ItemText, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(-555)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DropDown();
    }
}
#pragma warning restore 1591
