#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate ApplicationEvents_10.OptionsPagesAddEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_10_OptionsPagesAddEventHandler(Microsoft.Office.Interop.Outlook.PropertyPages Pages);
}
#pragma warning restore 1591
