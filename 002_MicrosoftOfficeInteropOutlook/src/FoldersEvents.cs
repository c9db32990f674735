/*
 * Declares a COM-imported dispatch interface, identified by its GUID, for folder add, change and
 * remove callbacks. FoldersEvents_SinkHelper implements it to receive those calls.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("00063076-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface FoldersEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderAdd(MAPIFolder Folder);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderChange(MAPIFolder Folder);
        
        /// <summary>
        /// Unlike the other two callbacks, FolderRemove passes no MAPIFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderRemove();
    }
}
#pragma warning restore 1591
