/*
 * Implements the FoldersEvents dispatch interface and relays each call to the matching public
 * delegate field. A call is skipped when its field is null. The internal constructor clears the
 * cookie and all three fields, so only this assembly creates these sinks, and it fills them in
 * afterwards.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class FoldersEvents_SinkHelper : FoldersEvents
    {
        
        public FoldersEvents_FolderAddEventHandler m_FolderAddDelegate;
        
        public FoldersEvents_FolderChangeEventHandler m_FolderChangeDelegate;
        
        public FoldersEvents_FolderRemoveEventHandler m_FolderRemoveDelegate;
        
        /// <summary>
        /// Holds the cookie assigned when the sink is connected; it stays 0 until then.
        /// </summary>
        public int m_dwCookie;
        
        public void FolderAdd(MAPIFolder Folder)
        {
            if ((this.m_FolderAddDelegate != null))
            {
                this.m_FolderAddDelegate(Folder);
            }
        }
        
        public void FolderChange(MAPIFolder Folder)
        {
            if ((this.m_FolderChangeDelegate != null))
            {
                this.m_FolderChangeDelegate(Folder);
            }
        }
        
        /// <summary>
        /// FolderRemove has no arguments, so its handler receives no folder.
        /// </summary>
        public void FolderRemove()
        {
            if ((this.m_FolderRemoveDelegate != null))
            {
                this.m_FolderRemoveDelegate();
            }
        }
        
        internal FoldersEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FolderAddDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_FolderRemoveDelegate = null;
        }
    }
}
#pragma warning restore 1591
