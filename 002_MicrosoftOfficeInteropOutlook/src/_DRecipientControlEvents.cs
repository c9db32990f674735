/*
 * Declares the recipient control's event source interface as a pure dispinterface with no members.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// InterfaceIsIDispatch means calls arrive only through IDispatch::Invoke, never through vtable
    /// slots.
    /// </summary>
    [ComImport()]
    [Guid("D87E7E17-6897-11CE-A6C0-00AA00608FAA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DRecipientControlEvents
    {
    }
}
#pragma warning restore 1591
