#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkSenderPhotoEvents.ChangeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkSenderPhotoEvents_ChangeEventHandler();
}
#pragma warning restore 1591
