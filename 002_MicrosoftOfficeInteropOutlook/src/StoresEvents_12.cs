/*
 * Defines the COM dispatch interface through which the event source calls BeforeStoreRemove and
 * StoreAdd on a sink; StoresEvents_12_SinkHelper implements it. Cancel is passed by reference, so
 * a value the sink sets returns to the caller.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000630F8-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface StoresEvents_12
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeStoreRemove(Store Store, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StoreAdd(Store Store);
    }
}
#pragma warning restore 1591
