#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTextBoxEvents.KeyPressEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTextBoxEvents_KeyPressEventHandler(ref int KeyAscii);
}
#pragma warning restore 1591
