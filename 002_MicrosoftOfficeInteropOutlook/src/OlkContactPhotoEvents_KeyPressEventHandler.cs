#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkContactPhotoEvents.KeyPressEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkContactPhotoEvents_KeyPressEventHandler(ref int KeyAscii);
}
#pragma warning restore 1591
