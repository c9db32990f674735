/*
 * Declares the add_ and remove_ methods for ModuleSwitch; ComEventInterface pairs them with
 * NavigationPaneEvents_12 and with the NavigationPaneEvents_12_EventProvider class that implements
 * them.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(NavigationPaneEvents_12), typeof(NavigationPaneEvents_12_EventProvider))]
    public interface NavigationPaneEvents_12_Event
    {
        
        void add_ModuleSwitch(NavigationPaneEvents_12_ModuleSwitchEventHandler handler);
        
        void remove_ModuleSwitch(NavigationPaneEvents_12_ModuleSwitchEventHandler handler);
    }
}
#pragma warning restore 1591
