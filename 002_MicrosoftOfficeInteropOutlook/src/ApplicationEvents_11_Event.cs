/*
 * Lists an add_ and a remove_ method for each of the nineteen events of ApplicationEvents_11, each
 * taking a delegate type named after its event. ComEventInterface ties the list to the source
 * interface and to ApplicationEvents_11_EventProvider, and the runtime routes these calls on a COM
 * object to that provider. These delegate types differ from the ApplicationEvents_10 ones even
 * where their parameters are equal. A handler held as one delegate type therefore has to be
 * wrapped in a new delegate of the other type before it can be passed to the other list.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComEventInterface(typeof(ApplicationEvents_11), typeof(ApplicationEvents_11_EventProvider))]
    public interface ApplicationEvents_11_Event
    {
        
        /// <summary>
        /// The ItemSend delegate takes Cancel by reference, so a handler's assignment to it travels
        /// back through whatever invokes the delegate.
        /// </summary>
        void add_ItemSend(ApplicationEvents_11_ItemSendEventHandler handler);
        
        void remove_ItemSend(ApplicationEvents_11_ItemSendEventHandler handler);
        
        void add_NewMail(ApplicationEvents_11_NewMailEventHandler handler);
        
        void remove_NewMail(ApplicationEvents_11_NewMailEventHandler handler);
        
        void add_Reminder(ApplicationEvents_11_ReminderEventHandler handler);
        
        void remove_Reminder(ApplicationEvents_11_ReminderEventHandler handler);
        
        void add_OptionsPagesAdd(ApplicationEvents_11_OptionsPagesAddEventHandler handler);
        
        void remove_OptionsPagesAdd(ApplicationEvents_11_OptionsPagesAddEventHandler handler);
        
        void add_Startup(ApplicationEvents_11_StartupEventHandler handler);
        
        void remove_Startup(ApplicationEvents_11_StartupEventHandler handler);
        
        void add_Quit(ApplicationEvents_11_QuitEventHandler handler);
        
        void remove_Quit(ApplicationEvents_11_QuitEventHandler handler);
        
        void add_AdvancedSearchComplete(ApplicationEvents_11_AdvancedSearchCompleteEventHandler handler);
        
        void remove_AdvancedSearchComplete(ApplicationEvents_11_AdvancedSearchCompleteEventHandler handler);
        
        void add_AdvancedSearchStopped(ApplicationEvents_11_AdvancedSearchStoppedEventHandler handler);
        
        void remove_AdvancedSearchStopped(ApplicationEvents_11_AdvancedSearchStoppedEventHandler handler);
        
        void add_MAPILogonComplete(ApplicationEvents_11_MAPILogonCompleteEventHandler handler);
        
        void remove_MAPILogonComplete(ApplicationEvents_11_MAPILogonCompleteEventHandler handler);
        
        /// <summary>
        /// add_NewMailEx and the methods after it have no counterpart in
        /// ApplicationEvents_10_Event, so they are available only for the ApplicationEvents_11
        /// source.
        /// </summary>
        void add_NewMailEx(ApplicationEvents_11_NewMailExEventHandler handler);
        
        void remove_NewMailEx(ApplicationEvents_11_NewMailExEventHandler handler);
        
        /// <summary>
        /// The Attachment, Folder and Item ContextMenuDisplay handlers take a CommandBar first and
        /// an Outlook object second, in the same order as the source methods.
        /// </summary>
        void add_AttachmentContextMenuDisplay(ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler handler);
        
        void remove_AttachmentContextMenuDisplay(ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler handler);
        
        void add_FolderContextMenuDisplay(ApplicationEvents_11_FolderContextMenuDisplayEventHandler handler);
        
        void remove_FolderContextMenuDisplay(ApplicationEvents_11_FolderContextMenuDisplayEventHandler handler);
        
        void add_StoreContextMenuDisplay(ApplicationEvents_11_StoreContextMenuDisplayEventHandler handler);
        
        void remove_StoreContextMenuDisplay(ApplicationEvents_11_StoreContextMenuDisplayEventHandler handler);
        
        void add_ShortcutContextMenuDisplay(ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler handler);
        
        void remove_ShortcutContextMenuDisplay(ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler handler);
        
        void add_ViewContextMenuDisplay(ApplicationEvents_11_ViewContextMenuDisplayEventHandler handler);
        
        void remove_ViewContextMenuDisplay(ApplicationEvents_11_ViewContextMenuDisplayEventHandler handler);
        
        void add_ItemContextMenuDisplay(ApplicationEvents_11_ItemContextMenuDisplayEventHandler handler);
        
        void remove_ItemContextMenuDisplay(ApplicationEvents_11_ItemContextMenuDisplayEventHandler handler);
        
        void add_ContextMenuClose(ApplicationEvents_11_ContextMenuCloseEventHandler handler);
        
        void remove_ContextMenuClose(ApplicationEvents_11_ContextMenuCloseEventHandler handler);
        
        /// <summary>
        /// ItemLoad handlers receive the item as a plain object, so they must test or cast it
        /// before using it.
        /// </summary>
        void add_ItemLoad(ApplicationEvents_11_ItemLoadEventHandler handler);
        
        void remove_ItemLoad(ApplicationEvents_11_ItemLoadEventHandler handler);
        
        /// <summary>
        /// A BeforeFolderSharingDialog handler gets the MAPIFolder and a Cancel flag by reference,
        /// so setting Cancel to true is returned to the event's sender.
        /// </summary>
        void add_BeforeFolderSharingDialog(ApplicationEvents_11_BeforeFolderSharingDialogEventHandler handler);
        
        void remove_BeforeFolderSharingDialog(ApplicationEvents_11_BeforeFolderSharingDialogEventHandler handler);
    }
}
#pragma warning restore 1591
