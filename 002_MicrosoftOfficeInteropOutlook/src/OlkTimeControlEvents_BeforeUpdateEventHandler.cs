#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate OlkTimeControlEvents.BeforeUpdateEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void OlkTimeControlEvents_BeforeUpdateEventHandler(ref bool Cancel);
}
#pragma warning restore 1591
