/*
 * Declares the managed class for a creatable COM combo box control. Its members have no managed
 * bodies; the runtime forwards each call to the underlying COM object. The methods before the
 * accessors are dispatched by DispId and take or return indexes and strings marshaled as I4, BSTR
 * or VARIANT. The add_/remove_ pairs attach and detach managed delegates for the events of
 * OlkComboBoxEvents. The control raises those events through that source interface, and each pair
 * takes the matching delegate type declared in this document.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the interfaces it implements. ComSourceInterfaces names OlkComboBoxEvents as the
    /// event source in a list ended by a double null, and the runtime uses it to connect subscribed
    /// delegates to the control's events. DefaultMember makes Value the member that late-bound
    /// callers get when they name none.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Outlook.OlkComboBoxEvents\0\0")]
    [Guid("0006F04D-0000-0000-C000-000000000046")]
    [DefaultMember("Value")]
    public class OlkComboBoxClass : _OlkComboBox, OlkComboBox, OlkComboBoxEvents_Event {
        /// <summary>
        /// The returned BSTR is marshaled into a managed string. Because PreserveSig is absent
        /// here, a failing HRESULT from the control surfaces as a managed exception rather than a
        /// return code, and the same holds for every method in this class.
        /// </summary>
        [DispId(8457)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Pairs with GetItem on the same 32-bit Index; Item is sent to the control as a BSTR.
        /// </summary>
        [DispId(64478)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetItem([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        /// <summary>
        /// Cut, Copy and Paste take no arguments and return nothing, so a failure shows up only as
        /// an exception from a failing HRESULT.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        
        /// <summary>
        /// Clear uses a negative DispId like the control events; the number, not the name, selects
        /// what the control runs.
        /// </summary>
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Index is an optional VARIANT. When a C# caller leaves it out, Type.Missing is passed,
        /// which reaches the control as a VARIANT marking the argument absent rather than as a
        /// number.
        /// </summary>
        [DispId(-553)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string ItemText, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Unlike AddItem's optional VARIANT, Index here is a plain 32-bit integer and must always
        /// be supplied.
        /// </summary>
        [DispId(-555)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Like every member above, DropDown is virtual extern, so the runtime supplies the body
        /// that forwards the call to the COM object.
        /// </summary>
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropDown();
        
        /// <summary>
        /// Event accessors carry no DispId because they implement OlkComboBoxEvents_Event. The
        /// runtime routes them through the event source named on the class, connecting a sink when
        /// a handler is subscribed so that the control's Click call reaches this delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Click(OlkComboBoxEvents_ClickEventHandler handler);
        
        /// <summary>
        /// Each remove_ mirrors its add_ and takes the same delegate type, so a handler is detached
        /// by passing a delegate equal to the one attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Click(OlkComboBoxEvents_ClickEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DoubleClick(OlkComboBoxEvents_DoubleClickEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseDown(OlkComboBoxEvents_MouseDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseMove(OlkComboBoxEvents_MouseMoveEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseUp(OlkComboBoxEvents_MouseUpEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Enter(OlkComboBoxEvents_EnterEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Enter(OlkComboBoxEvents_EnterEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Exit(OlkComboBoxEvents_ExitEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Exit(OlkComboBoxEvents_ExitEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyDown(OlkComboBoxEvents_KeyDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyPress(OlkComboBoxEvents_KeyPressEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyUp(OlkComboBoxEvents_KeyUpEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Change(OlkComboBoxEvents_ChangeEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Change(OlkComboBoxEvents_ChangeEventHandler handler);
        
        /// <summary>
        /// DropButtonClick has no counterpart in the check box events; its handler takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DropButtonClick(OlkComboBoxEvents_DropButtonClickEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterUpdate(OlkComboBoxEvents_AfterUpdateEventHandler handler);
        
        /// <summary>
        /// BeforeUpdate's handler receives Cancel by reference, so setting it in the delegate is
        /// how a subscriber passes a result back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeUpdate(OlkComboBoxEvents_BeforeUpdateEventHandler handler);
    }
}
#pragma warning restore 1591
