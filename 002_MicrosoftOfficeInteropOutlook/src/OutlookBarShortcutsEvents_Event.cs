/*
 * Exposes add and remove methods for the three shortcut events, one pair per event, so .NET code
 * can subscribe with delegates.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComEventInterface links this interface to OutlookBarShortcutsEvents and to
    /// OutlookBarShortcutsEvents_EventProvider, which the runtime uses to carry out each add_ and
    /// remove_ call.
    /// </summary>
    [ComEventInterface(typeof(OutlookBarShortcutsEvents), typeof(OutlookBarShortcutsEvents_EventProvider))]
    public interface OutlookBarShortcutsEvents_Event
    {
        
        void add_ShortcutAdd(OutlookBarShortcutsEvents_ShortcutAddEventHandler handler);
        
        void remove_ShortcutAdd(OutlookBarShortcutsEvents_ShortcutAddEventHandler handler);
        
        void add_BeforeShortcutAdd(OutlookBarShortcutsEvents_BeforeShortcutAddEventHandler handler);
        
        void remove_BeforeShortcutAdd(OutlookBarShortcutsEvents_BeforeShortcutAddEventHandler handler);
        
        void add_BeforeShortcutRemove(OutlookBarShortcutsEvents_BeforeShortcutRemoveEventHandler handler);
        
        void remove_BeforeShortcutRemove(OutlookBarShortcutsEvents_BeforeShortcutRemoveEventHandler handler);
    }
}
#pragma warning restore 1591
