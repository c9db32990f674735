#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_10.StartupEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_10_StartupEventHandler();
}
#pragma warning restore 1591
