/*
 * Declares .NET-style add and remove methods for subscribing to the ExplorerEvents callbacks.
 * There is one pair per callback, eight pairs in all. The attribute ties them to ExplorerEvents as
 * the source and to ExplorerEvents_EventProvider as the class that carries out the subscriptions.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// When a COM object is used through this interface, the runtime routes each add_ and remove_
    /// call to an instance of the named provider type, which works through the object's connection
    /// point.
    /// </summary>
    [ComEventInterface(typeof(ExplorerEvents), typeof(ExplorerEvents_EventProvider))]
    public interface ExplorerEvents_Event
    {
        
        void add_Activate(ExplorerEvents_ActivateEventHandler handler);
        
        void remove_Activate(ExplorerEvents_ActivateEventHandler handler);
        
        void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler);
        
        void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler handler);
        
        /// <summary>
        /// Handlers registered here take a by-reference Cancel flag, matching BeforeFolderSwitch in
        /// ExplorerEvents; add_BeforeViewSwitch is the same.
        /// </summary>
        void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler);
        
        void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler handler);
        
        void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler);
        
        void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler handler);
        
        void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler);
        
        void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler handler);
        
        void add_Deactivate(ExplorerEvents_DeactivateEventHandler handler);
        
        void remove_Deactivate(ExplorerEvents_DeactivateEventHandler handler);
        
        void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler);
        
        void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler handler);
        
        void add_Close(ExplorerEvents_CloseEventHandler handler);
        
        void remove_Close(ExplorerEvents_CloseEventHandler handler);
    }
}
#pragma warning restore 1591
