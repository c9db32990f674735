#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkSenderPhotoEvents.DoubleClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkSenderPhotoEvents_DoubleClickEventHandler();
}
#pragma warning restore 1591
