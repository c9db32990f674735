/*
 * Declares the dispatch interface whose methods are called on a listener: the same eleven mouse,
 * key, focus and change methods the contact photo sink implements, plus DropButtonClick,
 * AfterUpdate and BeforeUpdate.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport with this GUID binds the interface to an existing COM type, and
    /// InterfaceIsIDispatch means calls are made through IDispatch rather than a vtable.
    /// </summary>
    [ComImport()]
    [Guid("000672FB-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OlkDateControlEvents
    {
        
        /// <summary>
        /// InternalCall leaves the body to the runtime, and PreserveSig keeps the signature as
        /// written instead of mapping a failing HRESULT to an exception; every member here uses
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoubleClick();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(OlMouseButton button, OlShiftState shift, float x, float y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(OlMouseButton button, OlShiftState shift, float x, float y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(OlMouseButton button, OlShiftState shift, float x, float y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Enter();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Exit(ref bool cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref int keyCode, OlShiftState shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref int keyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref int keyCode, OlShiftState shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DropButtonClick();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterUpdate();
        
        /// <summary>
        /// Like Exit, BeforeUpdate passes cancel by ref, so the listener can set it and the new
        /// value returns to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeUpdate(ref bool cancel);
    }
}
#pragma warning restore 1591
