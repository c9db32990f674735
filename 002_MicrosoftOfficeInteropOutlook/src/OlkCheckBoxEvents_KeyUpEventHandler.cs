#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkCheckBoxEvents.KeyUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkCheckBoxEvents_KeyUpEventHandler([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyCode, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift);
}
#pragma warning restore 1591
