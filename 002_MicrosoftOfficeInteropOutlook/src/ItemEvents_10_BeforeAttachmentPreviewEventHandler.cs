#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ItemEvents_10.BeforeAttachmentPreviewEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ItemEvents_10_BeforeAttachmentPreviewEventHandler(Microsoft.Office.Interop.Outlook.Attachment Attachment, ref bool Cancel);
}
#pragma warning restore 1591
