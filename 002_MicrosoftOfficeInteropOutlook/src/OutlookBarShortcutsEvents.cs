/*
 * Declares the COM dispatch interface for shortcut events: one notice after a shortcut is added
 * and two before-events that a handler can cancel. ComImport with the Guid marks it as defined in
 * COM, not .NET.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("0006307C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface OutlookBarShortcutsEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShortcutAdd(OutlookBarShortcut Shortcut);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeShortcutAdd(ref bool Cancel);
        
        /// <summary>
        /// Both the shortcut and Cancel are passed; a value a handler assigns to Cancel through the
        /// reference is seen by the source after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeShortcutRemove(OutlookBarShortcut Shortcut, ref bool Cancel);
    }
}
#pragma warning restore 1591
