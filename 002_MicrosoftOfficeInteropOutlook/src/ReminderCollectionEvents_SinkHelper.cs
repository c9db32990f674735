/*
 * Receives reminder-collection event calls through the ReminderCollectionEvents interface it
 * implements and forwards each one to the matching public delegate field, so one instance can
 * relay up to six kinds of event. A call whose delegate is null is dropped, so an instance with
 * only some handlers set can still receive every call. The fields are public so code outside the
 * class can set the delegates and record a connection cookie in m_dwCookie, the same pattern
 * StoresEvents_12_SinkHelper follows in this document.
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
    public sealed class ReminderCollectionEvents_SinkHelper : ReminderCollectionEvents
    {
        
        public ReminderCollectionEvents_BeforeReminderShowEventHandler m_BeforeReminderShowDelegate;
        
        public ReminderCollectionEvents_ReminderAddEventHandler m_ReminderAddDelegate;
        
        public ReminderCollectionEvents_ReminderChangeEventHandler m_ReminderChangeDelegate;
        
        public ReminderCollectionEvents_ReminderFireEventHandler m_ReminderFireDelegate;
        
        public ReminderCollectionEvents_ReminderRemoveEventHandler m_ReminderRemoveDelegate;
        
        public ReminderCollectionEvents_SnoozeEventHandler m_SnoozeDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Cancel is passed by reference, so a value the handler assigns is what the caller sees
        /// after this returns.
        /// </summary>
        public void BeforeReminderShow(ref bool Cancel)
        {
            if ((this.m_BeforeReminderShowDelegate != null))
            {
                this.m_BeforeReminderShowDelegate(ref Cancel);
            }
        }
        
        public void ReminderAdd(Reminder ReminderObject)
        {
            if ((this.m_ReminderAddDelegate != null))
            {
                this.m_ReminderAddDelegate(ReminderObject);
            }
        }
        
        public void ReminderChange(Reminder ReminderObject)
        {
            if ((this.m_ReminderChangeDelegate != null))
            {
                this.m_ReminderChangeDelegate(ReminderObject);
            }
        }
        
        public void ReminderFire(Reminder ReminderObject)
        {
            if ((this.m_ReminderFireDelegate != null))
            {
                this.m_ReminderFireDelegate(ReminderObject);
            }
        }
        
        /// <summary>
        /// Unlike the other events, ReminderRemove carries no reminder, so its delegate is invoked
        /// with no arguments.
        /// </summary>
        public void ReminderRemove()
        {
            if ((this.m_ReminderRemoveDelegate != null))
            {
                this.m_ReminderRemoveDelegate();
            }
        }
        
        public void Snooze(Reminder ReminderObject)
        {
            if ((this.m_SnoozeDelegate != null))
            {
                this.m_SnoozeDelegate(ReminderObject);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create instances; each delegate starts null
        /// and the cookie starts at 0.
        /// </summary>
        internal ReminderCollectionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeReminderShowDelegate = null;
            this.m_ReminderAddDelegate = null;
            this.m_ReminderChangeDelegate = null;
            this.m_ReminderFireDelegate = null;
            this.m_ReminderRemoveDelegate = null;
            this.m_SnoozeDelegate = null;
        }
    }
}
#pragma warning restore 1591
