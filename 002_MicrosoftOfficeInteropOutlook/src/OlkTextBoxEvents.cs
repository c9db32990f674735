/*
 * Declares the COM event sink interface with the GUID below, which the source calls only through
 * IDispatch. Its thirteen members match OlkOptionButtonEvents in name, order and signature: Click,
 * DoubleClick, three mouse callbacks with button, shift state and position, Enter, Exit, KeyDown,
 * KeyPress, KeyUp, Change, AfterUpdate and BeforeUpdate. Only the GUID tells the two apart.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000672E6-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OlkTextBoxEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoubleClick();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Enter();
        
        /// <summary>
        /// Cancel is passed by ref, so a value a handler writes to it goes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Exit(ref bool Cancel);
        
        /// <summary>
        /// KeyCode here and KeyAscii in KeyPress are ref parameters, so a handler can replace the
        /// value the caller sees after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref int KeyCode, OlShiftState Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref int KeyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref int KeyCode, OlShiftState Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterUpdate();
        
        /// <summary>
        /// BeforeUpdate carries a ref Cancel like Exit, while AfterUpdate takes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeUpdate(ref bool Cancel);
    }
}
#pragma warning restore 1591
