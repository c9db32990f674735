#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkCheckBoxEvents.MouseUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkCheckBoxEvents_MouseUpEventHandler([In()] [MarshalAs(UnmanagedType.I4)] OlMouseButton Button, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_XPOS_CONTAINER")] float X, [In()] [MarshalAs(UnmanagedType.R4)] [ComAliasName("stdole.OLE_YPOS_CONTAINER")] float Y);
}
#pragma warning restore 1591
