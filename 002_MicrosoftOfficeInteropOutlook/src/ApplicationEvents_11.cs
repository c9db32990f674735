/*
 * Declares a dispatch-only Outlook application event interface that has the same nine events as
 * ApplicationEvents_10 followed by ten more: NewMailEx, six ContextMenuDisplay events,
 * ContextMenuClose, ItemLoad and BeforeFolderSharingDialog. It has its own Guid, so COM treats it
 * as an interface separate from ApplicationEvents_10 even though the first nine methods have the
 * same signatures.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("0006302C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ApplicationEvents_11
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemSend(object Item, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMail();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reminder(object Item);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OptionsPagesAdd(PropertyPages Pages);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Startup();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Quit();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AdvancedSearchComplete(Search SearchObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AdvancedSearchStopped(Search SearchObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MAPILogonComplete();
        
        /// <summary>
        /// NewMailEx receives a single string, which the runtime marshals as a BSTR by default in
        /// COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMailEx(string EntryIDCollection);
        
        /// <summary>
        /// The six ContextMenuDisplay events share a first parameter, a CommandBar from the Office
        /// core types, and differ only in the Outlook object type of the second parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AttachmentContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, AttachmentSelection Attachment);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, MAPIFolder Folder);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StoreContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, Store Store);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShortcutContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, OutlookBarShortcut Shortcut);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, View View);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, Selection Selection);
        
        /// <summary>
        /// ContextMenuClose receives a single OlContextMenu argument instead of a command bar and
        /// an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ContextMenuClose(OlContextMenu ContextMenu);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemLoad(object Item);
        
        /// <summary>
        /// BeforeFolderSharingDialog, like ItemSend, takes Cancel by reference, so the COM caller
        /// sees the receiver's assignment after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeFolderSharingDialog(MAPIFolder Folder, ref bool Cancel);
    }
}
#pragma warning restore 1591
