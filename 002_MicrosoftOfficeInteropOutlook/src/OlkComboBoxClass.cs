#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.OlkComboBoxEvents\0\0")]
    [Guid("0006F04D-0000-0000-C000-000000000046")]
    [DefaultMember("Value")]
    public class OlkComboBoxClass : _OlkComboBox, OlkComboBox, OlkComboBoxEvents_Event {
        [DispId(8457)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispId(64478)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispId(-553)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string ItemText, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(-555)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropDown();
    }
}
#pragma warning restore 1591
