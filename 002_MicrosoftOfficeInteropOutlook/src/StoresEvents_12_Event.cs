/*
 * Pairs an add and a remove method for each store event; the ComEventInterface attribute names
 * StoresEvents_12 as the source interface and StoresEvents_12_EventProvider as the class that
 * implements these methods by turning handlers into registered sinks.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(StoresEvents_12), typeof(StoresEvents_12_EventProvider))]
    public interface StoresEvents_12_Event
    {
        
        void add_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler handler);
        
        void remove_BeforeStoreRemove(StoresEvents_12_BeforeStoreRemoveEventHandler handler);
        
        void add_StoreAdd(StoresEvents_12_StoreAddEventHandler handler);
        
        void remove_StoreAdd(StoresEvents_12_StoreAddEventHandler handler);
    }
}
#pragma warning restore 1591
