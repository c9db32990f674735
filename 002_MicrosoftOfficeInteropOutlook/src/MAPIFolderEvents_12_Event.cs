/*
 * Declares the .NET event interface for folder notifications. Two add_/remove_ pairs attach or
 * detach handlers that run before a folder or an item is moved, and the ComEventInterface
 * attribute routes those calls to MAPIFolderEvents_12_EventProvider.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(MAPIFolderEvents_12), typeof(MAPIFolderEvents_12_EventProvider))]
    public interface MAPIFolderEvents_12_Event
    {
        
        void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler);
        
        void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler handler);
        
        void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler);
        
        void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler handler);
    }
}
#pragma warning restore 1591
