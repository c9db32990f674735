/*
 * Declares the dispatch-only source interface NavigationGroupsEvents_12, with three calls:
 * SelectedChange and NavigationFolderAdd receive a NavigationFolder, and NavigationFolderRemove
 * receives nothing.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("000630F4-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface NavigationGroupsEvents_12
    {
        
        /// <summary>
        /// PreserveSig with InternalCall leaves the body to the runtime and keeps return codes from
        /// becoming exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectedChange(NavigationFolder Folder);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NavigationFolderAdd(NavigationFolder Folder);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NavigationFolderRemove();
    }
}
#pragma warning restore 1591
