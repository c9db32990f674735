/*
 * Receives Explorer event calls through the ExplorerEvents interface and forwards each one to the
 * delegate stored for it. A call is ignored when that delegate is null. The delegate fields and
 * the cookie are public and start out empty, so whatever code creates the sink fills them in after
 * construction. The two Before methods take a ref Cancel, so a value written by a handler is seen
 * by the caller.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// the object only through ExplorerEvents. FHidden hides the type in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ExplorerEvents_SinkHelper : ExplorerEvents
    {
        
        /// <summary>
        /// There is one delegate field per event, and each method below reads only its own field.
        /// Setting one field therefore leaves every other event unhandled.
        /// </summary>
        public ExplorerEvents_ActivateEventHandler m_ActivateDelegate;
        
        public ExplorerEvents_FolderSwitchEventHandler m_FolderSwitchDelegate;
        
        public ExplorerEvents_BeforeFolderSwitchEventHandler m_BeforeFolderSwitchDelegate;
        
        public ExplorerEvents_ViewSwitchEventHandler m_ViewSwitchDelegate;
        
        public ExplorerEvents_BeforeViewSwitchEventHandler m_BeforeViewSwitchDelegate;
        
        public ExplorerEvents_DeactivateEventHandler m_DeactivateDelegate;
        
        public ExplorerEvents_SelectionChangeEventHandler m_SelectionChangeDelegate;
        
        public ExplorerEvents_CloseEventHandler m_CloseDelegate;
        
        /// <summary>
        /// This cookie is kept so the connection can be ended later. The sink never reads it
        /// itself.
        /// </summary>
        public int m_dwCookie;
        
        public void Activate()
        {
            if ((this.m_ActivateDelegate != null))
            {
                this.m_ActivateDelegate();
            }
        }
        
        public void FolderSwitch()
        {
            if ((this.m_FolderSwitchDelegate != null))
            {
                this.m_FolderSwitchDelegate();
            }
        }
        
        /// <summary>
        /// Cancel is passed by reference straight through, so a value a handler assigns reaches the
        /// COM caller. With no handler, Cancel comes back unchanged.
        /// </summary>
        public void BeforeFolderSwitch(object NewFolder, ref bool Cancel)
        {
            if ((this.m_BeforeFolderSwitchDelegate != null))
            {
                this.m_BeforeFolderSwitchDelegate(NewFolder, ref Cancel);
            }
        }
        
        public void ViewSwitch()
        {
            if ((this.m_ViewSwitchDelegate != null))
            {
                this.m_ViewSwitchDelegate();
            }
        }
        
        public void BeforeViewSwitch(object NewView, ref bool Cancel)
        {
            if ((this.m_BeforeViewSwitchDelegate != null))
            {
                this.m_BeforeViewSwitchDelegate(NewView, ref Cancel);
            }
        }
        
        public void Deactivate()
        {
            if ((this.m_DeactivateDelegate != null))
            {
                this.m_DeactivateDelegate();
            }
        }
        
        public void SelectionChange()
        {
            if ((this.m_SelectionChangeDelegate != null))
            {
                this.m_SelectionChangeDelegate();
            }
        }
        
        public void Close()
        {
            if ((this.m_CloseDelegate != null))
            {
                this.m_CloseDelegate();
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly creates sinks. Each one starts with
        /// cookie 0 and no handlers.
        /// </summary>
        internal ExplorerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ActivateDelegate = null;
            this.m_FolderSwitchDelegate = null;
            this.m_BeforeFolderSwitchDelegate = null;
            this.m_ViewSwitchDelegate = null;
            this.m_BeforeViewSwitchDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_SelectionChangeDelegate = null;
            this.m_CloseDelegate = null;
        }
    }
}
#pragma warning restore 1591
