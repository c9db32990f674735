#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkDateControlEvents.AfterUpdateEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkDateControlEvents_AfterUpdateEventHandler();
}
#pragma warning restore 1591
