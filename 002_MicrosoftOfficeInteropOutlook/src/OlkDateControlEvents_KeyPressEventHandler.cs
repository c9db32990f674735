#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkDateControlEvents.KeyPressEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkDateControlEvents_KeyPressEventHandler(ref int keyAscii);
}
#pragma warning restore 1591
