/*
 * Declares the dispatch-only source interface OlkBusinessCardControlEvents with five calls: Click
 * and DoubleClick carry no data, while MouseDown, MouseMove and MouseUp each pass a button, a
 * shift state and float X and Y values.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000672EE-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OlkBusinessCardControlEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoubleClick();
        
        /// <summary>
        /// Button and Shift use enums that declare no members, so receivers see only their raw
        /// numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
    }
}
#pragma warning restore 1591
