/*
 * Declares the COM dispatch interface for events raised by a reminder collection, with six
 * notifications: before a reminder is shown, and when one is added, changed, fired, removed or
 * snoozed. ComImport with the Guid marks it as defined in COM, not .NET.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000630B2-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ReminderCollectionEvents
    {
        
        /// <summary>
        /// Cancel is by reference, so a handler can set it and the source reads the value after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeReminderShow(ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReminderAdd(Reminder ReminderObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReminderChange(Reminder ReminderObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReminderFire(Reminder ReminderObject);
        
        /// <summary>
        /// Unlike the other notifications, ReminderRemove carries no Reminder argument, so handlers
        /// get no reference to the removed item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReminderRemove();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Snooze(Reminder ReminderObject);
    }
}
#pragma warning restore 1591
