/*
 * Implements the InspectorEvents callbacks by forwarding each one to a delegate field. Activate,
 * Deactivate and Close each check their field and invoke it only when it is set, so a notification
 * with no handler does nothing. The internal constructor starts all three fields at null and the
 * cookie at 0, so only code in this assembly creates sinks. ClassInterface None exposes the object
 * to COM only through the interfaces it implements.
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
    public sealed class InspectorEvents_SinkHelper : InspectorEvents
    {
        
        public InspectorEvents_ActivateEventHandler m_ActivateDelegate;
        
        public InspectorEvents_DeactivateEventHandler m_DeactivateDelegate;
        
        public InspectorEvents_CloseEventHandler m_CloseDelegate;
        
        public int m_dwCookie;
        
        public void Activate()
        {
            if ((this.m_ActivateDelegate != null))
            {
                this.m_ActivateDelegate();
            }
        }
        
        public void Deactivate()
        {
            if ((this.m_DeactivateDelegate != null))
            {
                this.m_DeactivateDelegate();
            }
        }
        
        public void Close()
        {
            if ((this.m_CloseDelegate != null))
            {
                this.m_CloseDelegate();
            }
        }
        
        internal InspectorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_CloseDelegate = null;
        }
    }
}
#pragma warning restore 1591
