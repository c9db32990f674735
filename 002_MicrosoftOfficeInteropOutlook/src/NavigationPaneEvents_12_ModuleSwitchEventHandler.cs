#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Delegate NavigationPaneEvents_12.ModuleSwitchEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void NavigationPaneEvents_12_ModuleSwitchEventHandler(NavigationModule NewModule);
}
#pragma warning restore 1591
