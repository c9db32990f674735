/*
 * Declares the IDispatch source interface for a contact-photo control, bound by ComImport and its
 * Guid to an existing COM interface. It has eleven methods, the same input events as the command
 * button, with Change in place of AfterUpdate and BeforeUpdate. Enum parameters are written fully
 * qualified, but they name the same OlMouseButton and OlShiftState types used elsewhere in this
 * namespace.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000672EC-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OlkContactPhotoEvents
    {
        
        /// <summary>
        /// As in the other source interfaces, PreserveSig and InternalCall give these methods no
        /// managed body and keep their signatures unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoubleClick();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(Microsoft.Office.Interop.Outlook.OlMouseButton Button, Microsoft.Office.Interop.Outlook.OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Enter();
        
        /// <summary>
        /// The sink's write to Cancel is returned to the raiser.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Exit(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift);
        
        /// <summary>
        /// KeyPress carries its single KeyAscii value by ref, so a sink can replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref int KeyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref int KeyCode, Microsoft.Office.Interop.Outlook.OlShiftState Shift);
        
        /// <summary>
        /// Change has no parameters; it is the one event here that the command-button interface
        /// lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
    }
}
#pragma warning restore 1591
