/*
 * Declares the COM dispatch interface through which the Explorer's eight event notifications
 * arrive. Each method is one callback with no return value. The two Before methods pass a flag
 * back to the caller by reference.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The ComEventInterface attribute in ExplorerEvents_Event names this interface as the event
    /// source whose add and remove calls ExplorerEvents_EventProvider carries out.
    /// </summary>
    [ComImport()]
    [Guid("0006304F-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ExplorerEvents
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Activate();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderSwitch();
        
        /// <summary>
        /// Cancel is passed by reference, so a value the handler writes is returned to the event
        /// source; BeforeViewSwitch below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeFolderSwitch(object NewFolder, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewSwitch();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeViewSwitch(object NewView, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Deactivate();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectionChange();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
    }
}
#pragma warning restore 1591
