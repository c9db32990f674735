/*
 * Exposes the three FoldersEvents callbacks as add_/remove_ accessor pairs, each typed with its
 * own delegate. ComEventInterface names FoldersEvents as the source interface and
 * FoldersEvents_EventProvider as the class that backs these accessors.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(FoldersEvents), typeof(FoldersEvents_EventProvider))]
    public interface FoldersEvents_Event
    {
        
        /// <summary>
        /// Each add needs a later remove with an equal delegate to disconnect that handler.
        /// </summary>
        void add_FolderAdd(FoldersEvents_FolderAddEventHandler handler);
        
        void remove_FolderAdd(FoldersEvents_FolderAddEventHandler handler);
        
        void add_FolderChange(FoldersEvents_FolderChangeEventHandler handler);
        
        void remove_FolderChange(FoldersEvents_FolderChangeEventHandler handler);
        
        void add_FolderRemove(FoldersEvents_FolderRemoveEventHandler handler);
        
        void remove_FolderRemove(FoldersEvents_FolderRemoveEventHandler handler);
    }
}
#pragma warning restore 1591
