/*
 * Declares the dispatch-only COM event interface for a category control. The control calls these
 * members by DispId when its click, mouse, focus, key and change events occur, and a managed sink
 * implementing the interface receives each call. Each of the eleven members has a same-named
 * delegate type in this document with an identical parameter list and marshaling, so arguments can
 * pass unchanged from the interface call to an attached handler.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The GUID identifies the COM interface. InterfaceIsIDispatch means calls arrive through
    /// IDispatch::Invoke keyed by each member's DispId, not by vtable slot. Member order here
    /// therefore does not matter, but every DispId must match the number the control sends.
    /// </summary>
    [ComImport()]
    [Guid("000672F5-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OlkCategoryEvents
    {
        
        /// <summary>
        /// PreserveSig stops the runtime from turning an HRESULT into an exception, and
        /// InternalCall marks a member with no managed body; the same pair recurs on every member
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DoubleClick();
        
        /// <summary>
        /// X and Y arrive as 4-byte floats in container units, as the stdole aliases state. Button
        /// and Shift are 32-bit integers cast to the enum types, so values with no named enum
        /// member can still arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown([In()] [MarshalAs(UnmanagedType.I4)] OlMouseButton Button, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_XPOS_CONTAINER")] float X, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_YPOS_CONTAINER")] float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove([In()] [MarshalAs(UnmanagedType.I4)] OlMouseButton Button, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_XPOS_CONTAINER")] float X, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_YPOS_CONTAINER")] float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp([In()] [MarshalAs(UnmanagedType.I4)] OlMouseButton Button, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_XPOS_CONTAINER")] float X, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_YPOS_CONTAINER")] float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-2147384830)]
        void Enter();
        
        /// <summary>
        /// Cancel is a by-reference VARIANT_BOOL, so a value the handler writes is passed back to
        /// the control when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-2147384829)]
        void Exit([In()] [MarshalAs(UnmanagedType.VariantBool)] ref bool Cancel);
        
        /// <summary>
        /// KeyCode is by reference, so a handler can overwrite it and the control sees the new
        /// value; Shift is by value and changes to it go nowhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyCode, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift);
        
        /// <summary>
        /// KeyAscii is by reference for the same write-back as KeyCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyCode, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift);
        
        /// <summary>
        /// Change uses DispId 2, outside the negative range the other members use; the number, not
        /// the name, binds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Change();
    }
}
#pragma warning restore 1591
