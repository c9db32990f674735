/*
 * Declares the dispatch-only source interface NavigationPaneEvents_12, whose one call,
 * ModuleSwitch, passes a NavigationModule; PreserveSig keeps its return codes from turning into
 * exceptions.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000630F3-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface NavigationPaneEvents_12
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModuleSwitch(NavigationModule NewModule);
    }
}
#pragma warning restore 1591
