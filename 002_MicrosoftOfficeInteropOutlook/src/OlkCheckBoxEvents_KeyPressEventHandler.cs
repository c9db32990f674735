#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkCheckBoxEvents.KeyPressEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkCheckBoxEvents_KeyPressEventHandler([In()] [MarshalAs(UnmanagedType.I4)] ref int KeyAscii);
}
#pragma warning restore 1591
