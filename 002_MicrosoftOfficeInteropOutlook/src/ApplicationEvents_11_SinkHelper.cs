/*
 * Receives calls on the ApplicationEvents_11 COM interface and forwards each one to the delegate
 * stored for that event, doing nothing when that field is null. Code outside the class writes the
 * public fields: one delegate per event handled, plus m_dwCookie for the connection's Advise
 * cookie.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM sees this object only
	/// through the interfaces it implements; FHidden hides the type in type library browsers.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ApplicationEvents_11_SinkHelper : ApplicationEvents_11
	{
		/// <summary>
		/// Each field holds the handler for the method of the same name below; any of them may be
		/// null, and only the methods whose field is set do anything.
		/// </summary>
		public ApplicationEvents_11_ItemSendEventHandler m_ItemSendDelegate;
		public ApplicationEvents_11_NewMailEventHandler m_NewMailDelegate;
		public ApplicationEvents_11_ReminderEventHandler m_ReminderDelegate;
		public ApplicationEvents_11_OptionsPagesAddEventHandler m_OptionsPagesAddDelegate;
		public ApplicationEvents_11_StartupEventHandler m_StartupDelegate;
		public ApplicationEvents_11_QuitEventHandler m_QuitDelegate;
		public ApplicationEvents_11_AdvancedSearchCompleteEventHandler m_AdvancedSearchCompleteDelegate;
		public ApplicationEvents_11_AdvancedSearchStoppedEventHandler m_AdvancedSearchStoppedDelegate;
		public ApplicationEvents_11_MAPILogonCompleteEventHandler m_MAPILogonCompleteDelegate;
		public ApplicationEvents_11_NewMailExEventHandler m_NewMailExDelegate;
		public ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler m_AttachmentContextMenuDisplayDelegate;
		public ApplicationEvents_11_FolderContextMenuDisplayEventHandler m_FolderContextMenuDisplayDelegate;
		public ApplicationEvents_11_StoreContextMenuDisplayEventHandler m_StoreContextMenuDisplayDelegate;
		public ApplicationEvents_11_ShortcutContextMenuDisplayEventHandler m_ShortcutContextMenuDisplayDelegate;
		public ApplicationEvents_11_ViewContextMenuDisplayEventHandler m_ViewContextMenuDisplayDelegate;
		public ApplicationEvents_11_ItemContextMenuDisplayEventHandler m_ItemContextMenuDisplayDelegate;
		public ApplicationEvents_11_ContextMenuCloseEventHandler m_ContextMenuCloseDelegate;
		public ApplicationEvents_11_ItemLoadEventHandler m_ItemLoadDelegate;
		public ApplicationEvents_11_BeforeFolderSharingDialogEventHandler m_BeforeFolderSharingDialogDelegate;
		/// <summary>
		/// Zero until set from outside; it holds the cookie that Advise returned for this sink,
		/// which is needed to unadvise it.
		/// </summary>
		public int m_dwCookie;
		public void ItemSend(object Item, ref bool Cancel)
		{
			if(m_ItemSendDelegate!=null)
			{
				// Cancel is passed by ref, so a value the handler assigns flows back to the COM
				// caller; with no handler, Cancel keeps the caller's value.
				m_ItemSendDelegate(Item, ref Cancel);
				return;
			}
		}
		public void NewMail()
		{
			if(m_NewMailDelegate!=null)
			{
				m_NewMailDelegate();
				return;
			}
		}
		public void Reminder(object Item)
		{
			if(m_ReminderDelegate!=null)
			{
				m_ReminderDelegate(Item);
				return;
			}
		}
		public void OptionsPagesAdd(PropertyPages Pages)
		{
			if(m_OptionsPagesAddDelegate!=null)
			{
				m_OptionsPagesAddDelegate(Pages);
				return;
			}
		}
		public void Startup()
		{
			if(m_StartupDelegate!=null)
			{
				m_StartupDelegate();
				return;
			}
		}
		public void Quit()
		{
			if(m_QuitDelegate!=null)
			{
				m_QuitDelegate();
				return;
			}
		}
		public void AdvancedSearchComplete(Search SearchObject)
		{
			if(m_AdvancedSearchCompleteDelegate!=null)
			{
				m_AdvancedSearchCompleteDelegate(SearchObject);
				return;
			}
		}
		public void AdvancedSearchStopped(Search SearchObject)
		{
			if(m_AdvancedSearchStoppedDelegate!=null)
			{
				m_AdvancedSearchStoppedDelegate(SearchObject);
				return;
			}
		}
		public void MAPILogonComplete()
		{
			if(m_MAPILogonCompleteDelegate!=null)
			{
				m_MAPILogonCompleteDelegate();
				return;
			}
		}
		public void NewMailEx(string EntryIDCollection)
		{
			if(m_NewMailExDelegate!=null)
			{
				// The string goes to the handler unchanged; this method neither parses nor checks
				// it.
				m_NewMailExDelegate(EntryIDCollection);
				return;
			}
		}
		public void AttachmentContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, AttachmentSelection Attachment)
		{
			if(m_AttachmentContextMenuDisplayDelegate!=null)
			{
				// The command bar and attachment selection are passed straight through; the other
				// context-menu methods below follow the same pattern with their own second
				// argument.
				m_AttachmentContextMenuDisplayDelegate(CommandBar, Attachment);
				return;
			}
		}
		public void FolderContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, MAPIFolder Folder)
		{
			if(m_FolderContextMenuDisplayDelegate!=null)
			{
				m_FolderContextMenuDisplayDelegate(CommandBar, Folder);
				return;
			}
		}
		public void StoreContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, Store Store)
		{
			if(m_StoreContextMenuDisplayDelegate!=null)
			{
				m_StoreContextMenuDisplayDelegate(CommandBar, Store);
				return;
			}
		}
		public void ShortcutContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, OutlookBarShortcut Shortcut)
		{
			if(m_ShortcutContextMenuDisplayDelegate!=null)
			{
				m_ShortcutContextMenuDisplayDelegate(CommandBar, Shortcut);
				return;
			}
		}
		public void ViewContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, View View)
		{
			if(m_ViewContextMenuDisplayDelegate!=null)
			{
				m_ViewContextMenuDisplayDelegate(CommandBar, View);
				return;
			}
		}
		public void ItemContextMenuDisplay(Microsoft.Office.Core.CommandBar CommandBar, Selection Selection)
		{
			if(m_ItemContextMenuDisplayDelegate!=null)
			{
				m_ItemContextMenuDisplayDelegate(CommandBar, Selection);
				return;
			}
		}
		public void ContextMenuClose(OlContextMenu ContextMenu)
		{
			if(m_ContextMenuCloseDelegate!=null)
			{
				// The context menu value reaches the handler as given; no range is checked here.
				m_ContextMenuCloseDelegate(ContextMenu);
				return;
			}
		}
		public void ItemLoad(object Item)
		{
			if(m_ItemLoadDelegate!=null)
			{
				m_ItemLoadDelegate(Item);
				return;
			}
		}
		public void BeforeFolderSharingDialog(MAPIFolder Folder, ref bool Cancel)
		{
			if(m_BeforeFolderSharingDialogDelegate!=null)
			{
				// As with ItemSend, the handler can set Cancel, and the new value returns to the
				// COM caller through the ref parameter.
				m_BeforeFolderSharingDialogDelegate(Folder, ref Cancel);
				return;
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can create sinks; the assignments repeat the
		/// default values, leaving every event unhandled until a field is set.
		/// </summary>
		internal ApplicationEvents_11_SinkHelper()
		{
			m_dwCookie = 0;
			m_ItemSendDelegate = null;
			m_NewMailDelegate = null;
			m_ReminderDelegate = null;
			m_OptionsPagesAddDelegate = null;
			m_StartupDelegate = null;
			m_QuitDelegate = null;
			m_AdvancedSearchCompleteDelegate = null;
			m_AdvancedSearchStoppedDelegate = null;
			m_MAPILogonCompleteDelegate = null;
			m_NewMailExDelegate = null;
			m_AttachmentContextMenuDisplayDelegate = null;
			m_FolderContextMenuDisplayDelegate = null;
			m_StoreContextMenuDisplayDelegate = null;
			m_ShortcutContextMenuDisplayDelegate = null;
			m_ViewContextMenuDisplayDelegate = null;
			m_ItemContextMenuDisplayDelegate = null;
			m_ContextMenuCloseDelegate = null;
			m_ItemLoadDelegate = null;
			m_BeforeFolderSharingDialogDelegate = null;
		}
	}
}
