/*
 * Declares an add_ and remove_ pair for each of the three NavigationGroupsEvents_12 events, each
 * taking that event's handler delegate.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface names NavigationGroupsEvents_12 as the source interface and
    /// NavigationGroupsEvents_12_EventProvider as the class implementing these methods, so
    /// subscriptions made through this interface reach that provider's connection-point code.
    /// </summary>
    [ComEventInterface(typeof(NavigationGroupsEvents_12), typeof(NavigationGroupsEvents_12_EventProvider))]
    public interface NavigationGroupsEvents_12_Event
    {
        
        void add_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler handler);
        
        void remove_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler handler);
        
        void add_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler handler);
        
        void remove_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler handler);
        
        void add_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler handler);
        
        void remove_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler handler);
    }
}
#pragma warning restore 1591
