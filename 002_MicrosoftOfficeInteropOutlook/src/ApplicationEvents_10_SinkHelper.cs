/*
 * Receives ApplicationEvents_10 calls from COM and forwards each one to a delegate field, with one
 * field per event. Code outside the class fills the public fields after it creates the sink, and
 * an event whose field is still null is dropped. ClassInterfaceType.None exposes no class
 * interface, so COM sees the object only through the event interface it implements.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ApplicationEvents_10_SinkHelper : ApplicationEvents_10 {
        
        /// <summary>
        /// Holds the ItemSend handler. A combined multicast delegate can be stored here, and all of
        /// its targets run in order.
        /// </summary>
        public ApplicationEvents_10_ItemSendEventHandler m_ItemSendDelegate;
        
        public ApplicationEvents_10_NewMailEventHandler m_NewMailDelegate;
        
        public ApplicationEvents_10_ReminderEventHandler m_ReminderDelegate;
        
        public ApplicationEvents_10_OptionsPagesAddEventHandler m_OptionsPagesAddDelegate;
        
        public ApplicationEvents_10_StartupEventHandler m_StartupDelegate;
        
        public ApplicationEvents_10_QuitEventHandler m_QuitDelegate;
        
        public ApplicationEvents_10_AdvancedSearchCompleteEventHandler m_AdvancedSearchCompleteDelegate;
        
        public ApplicationEvents_10_AdvancedSearchStoppedEventHandler m_AdvancedSearchStoppedDelegate;
        
        public ApplicationEvents_10_MAPILogonCompleteEventHandler m_MAPILogonCompleteDelegate;
        
        /// <summary>
        /// Set to zero by the constructor and not read or written by any other member of this
        /// class.
        /// </summary>
        public int m_dwCookie;
        
        public void ItemSend(object Item, ref bool Cancel) {
            // The null check drops the event when no handler is set; calling a null delegate would
            // throw a NullReferenceException back into the COM caller.
            if ((this.m_ItemSendDelegate != null)) {
                // Cancel is passed on by ref. With two combined handlers where the first sets
                // Cancel to true, the second sees true, and unless it resets the value, true is
                // returned to COM.
                this.m_ItemSendDelegate(Item, ref Cancel);
            }
        }
        
        public void NewMail() {
            if ((this.m_NewMailDelegate != null)) {
                this.m_NewMailDelegate();
            }
        }
        
        public void Reminder(object Item) {
            if ((this.m_ReminderDelegate != null)) {
                this.m_ReminderDelegate(Item);
            }
        }
        
        public void OptionsPagesAdd(Microsoft.Office.Interop.Outlook.PropertyPages Pages) {
            if ((this.m_OptionsPagesAddDelegate != null)) {
                this.m_OptionsPagesAddDelegate(Pages);
            }
        }
        
        public void Startup() {
            if ((this.m_StartupDelegate != null)) {
                this.m_StartupDelegate();
            }
        }
        
        public void Quit() {
            if ((this.m_QuitDelegate != null)) {
                this.m_QuitDelegate();
            }
        }
        
        public void AdvancedSearchComplete(Microsoft.Office.Interop.Outlook.Search SearchObject) {
            if ((this.m_AdvancedSearchCompleteDelegate != null)) {
                this.m_AdvancedSearchCompleteDelegate(SearchObject);
            }
        }
        
        public void AdvancedSearchStopped(Microsoft.Office.Interop.Outlook.Search SearchObject) {
            if ((this.m_AdvancedSearchStoppedDelegate != null)) {
                this.m_AdvancedSearchStoppedDelegate(SearchObject);
            }
        }
        
        public void MAPILogonComplete() {
            if ((this.m_MAPILogonCompleteDelegate != null)) {
                this.m_MAPILogonCompleteDelegate();
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly can create a sink. Every field starts
        /// cleared, so a new sink ignores all events until a delegate is assigned.
        /// </summary>
        internal ApplicationEvents_10_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ItemSendDelegate = null;
            this.m_NewMailDelegate = null;
            this.m_ReminderDelegate = null;
            this.m_OptionsPagesAddDelegate = null;
            this.m_StartupDelegate = null;
            this.m_QuitDelegate = null;
            this.m_AdvancedSearchCompleteDelegate = null;
            this.m_AdvancedSearchStoppedDelegate = null;
            this.m_MAPILogonCompleteDelegate = null;
        }
    }
}
