/*
 * Receives the three navigation-group event calls through the NavigationGroupsEvents_12 interface
 * and passes each one to the delegate field for that event. When that field is null, the call
 * returns without doing anything. Other code fills the public delegate fields and m_dwCookie. The
 * constructor is internal, so only this assembly can create instances.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented event interface and no
    /// generated class interface. FHidden hides the type from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class NavigationGroupsEvents_12_SinkHelper : NavigationGroupsEvents_12
    {
        
        public NavigationGroupsEvents_12_SelectedChangeEventHandler m_SelectedChangeDelegate;
        
        public NavigationGroupsEvents_12_NavigationFolderAddEventHandler m_NavigationFolderAddDelegate;
        
        public NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler m_NavigationFolderRemoveDelegate;
        
        /// <summary>
        /// Holds the cookie returned by a connection point's Advise. It is zero until something
        /// sets it.
        /// </summary>
        public int m_dwCookie;
        
        public void SelectedChange(NavigationFolder Folder)
        {
            if ((m_SelectedChangeDelegate != null))
            {
                m_SelectedChangeDelegate(Folder);
            }
            else
            {
                return;
            }
        }
        
        public void NavigationFolderAdd(NavigationFolder Folder)
        {
            if ((m_NavigationFolderAddDelegate != null))
            {
                m_NavigationFolderAddDelegate(Folder);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Unlike the other two events, this one passes no folder to its delegate.
        /// </summary>
        public void NavigationFolderRemove()
        {
            if ((m_NavigationFolderRemoveDelegate != null))
            {
                m_NavigationFolderRemoveDelegate();
            }
            else
            {
                return;
            }
        }
        
        internal NavigationGroupsEvents_12_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_SelectedChangeDelegate = null;
            m_NavigationFolderAddDelegate = null;
            m_NavigationFolderRemoveDelegate = null;
        }
    }
}
