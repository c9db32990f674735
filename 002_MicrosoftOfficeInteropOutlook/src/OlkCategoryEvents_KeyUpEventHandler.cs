#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkCategoryEvents.KeyUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkCategoryEvents_KeyUpEventHandler([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyCode, [In()] [MarshalAs(UnmanagedType.I4)] OlShiftState Shift);
}
#pragma warning restore 1591
