/*
 * Connects X_Event providers for one group of Outlook event interfaces to a StandInServer and adds
 * handlers through add_ methods or C# event syntax. It raises events with server.Raise and checks
 * the order of log entries and the values handlers leave in ref parameters. Raise returns the
 * array it was given, so a ref write shows there, and the log shows that each later handler
 * already sees the earlier one's write. After the first handler is removed, a second raise must
 * reach only the rest. Two tests check that the last remove and server.Release leave no sink
 * advised at the source's connection point.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;
using Stubs;
using Xunit;

namespace OutlookEvents.Tests
{
    /// <summary>
    /// One family of events each: two handlers are added through the X_Event interface, the
    /// stand-in server raises the event, the first handler is removed and the event raised again.
    /// </summary>
    public class EventFamilyTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own server and
        /// an empty log.
        /// </summary>
        readonly StandInServer server = new StandInServer();
        readonly List<string> log = new List<string>();

        /// <summary>Raises an event on the server and hands back the arguments as the handlers left them.</summary>
        object[] Raise(Type source, string name, params object[] args)
        {
            // The server writes ref results into args, so returning the same array exposes them to
            // the assertions.
            server.Raise(source, name, args);
            return args;
        }

        /// <summary>An object of an interface type that the server can pass.</summary>
        static T Some<T>()
        {
            // The proxy throws NotSupportedException on any member call, so these objects only
            // serve identity checks such as Folder == folder.
            return DispatchProxy.Create<T, EveryEventTests.Nothing>();
        }

        [Fact]
        public void ApplicationEvents()
        {
            object mail = new object();
            MAPIFolder folder = Some<MAPIFolder>();
            // The _10 and _11 ItemSend handlers hang on different source interfaces, so raising
            // one must not run the other's handlers.
            ApplicationEvents_10_Event application10 = server.Connect<ApplicationEvents_10_Event>();
            ApplicationEvents_11_Event application = server.Connect<ApplicationEvents_11_Event>();
            ApplicationEvents_10_ItemSendEventHandler holdBack = (object Item, ref bool Cancel) => { log.Add("hold " + (Item == mail)); Cancel = true; };
            ApplicationEvents_11_ItemSendEventHandler first = (object Item, ref bool Cancel) => { log.Add("first " + Cancel); Cancel = true; };
            ApplicationEvents_11_ItemSendEventHandler second = (object Item, ref bool Cancel) => log.Add("second " + Cancel);
            application10.add_ItemSend(holdBack);
            application.add_ItemSend(first);
            application.add_ItemSend(second);
            application.add_FolderContextMenuDisplay((bar, Folder) => log.Add("menu " + (Folder == folder)));

            // holdBack sets Cancel, so the array comes back with true where false was passed.
            Assert.Equal(new object[] { mail, true }, Raise(typeof(ApplicationEvents_10), "ItemSend", mail, false));
            // first logs the incoming false and sets Cancel; second then logs the true that first
            // left.
            Assert.Equal(new object[] { mail, true }, Raise(typeof(ApplicationEvents_11), "ItemSend", mail, false));
            application.remove_ItemSend(first);
            // With first removed, nothing sets Cancel, and it comes back false.
            Assert.Equal(new object[] { mail, false }, Raise(typeof(ApplicationEvents_11), "ItemSend", mail, false));
            Raise(typeof(ApplicationEvents_11), "FolderContextMenuDisplay", Some<Microsoft.Office.Core.CommandBar>(), folder);

            Assert.Equal(new[] { "hold True", "first False", "second True", "second False", "menu True" }, log);
        }

        [Fact]
        public void ItemEvents()
        {
            ItemEvents_10_Event item = server.Connect<ItemEvents_10_Event>();
            ItemEvents_10_SendEventHandler first = (ref bool Cancel) => { log.Add("first " + Cancel); Cancel = true; };
            ItemEvents_10_SendEventHandler second = (ref bool Cancel) => log.Add("second " + Cancel);
            item.add_Send(first);
            item.add_Send(second);
            item.add_PropertyChange(Name => log.Add("changed " + Name));

            // The same Cancel chain, for a Send event whose only argument is Cancel.
            Assert.Equal(new object[] { true }, Raise(typeof(ItemEvents_10), "Send", false));
            item.remove_Send(first);
            Assert.Equal(new object[] { false }, Raise(typeof(ItemEvents_10), "Send", false));
            Raise(typeof(ItemEvents_10), "PropertyChange", "Subject");

            Assert.Equal(new[] { "first False", "second True", "second False", "changed Subject" }, log);
        }

        [Fact]
        public void WindowEvents()
        {
            object folder = new object();
            ExplorerEvents_Event explorer = server.Connect<ExplorerEvents_Event>();
            InspectorEvents_Event inspector = server.Connect<InspectorEvents_Event>();
            InspectorEvents_10_Event inspector10 = server.Connect<InspectorEvents_10_Event>();
            ExplorerEvents_BeforeFolderSwitchEventHandler first = (object NewFolder, ref bool Cancel) => { log.Add("first " + (NewFolder == folder)); Cancel = true; };
            ExplorerEvents_BeforeFolderSwitchEventHandler second = (object NewFolder, ref bool Cancel) => log.Add("second " + Cancel);
            InspectorEvents_CloseEventHandler closed = () => log.Add("closed");
            explorer.add_BeforeFolderSwitch(first);
            explorer.add_BeforeFolderSwitch(second);
            inspector.add_Close(closed);
            inspector.add_Close(() => log.Add("also closed"));
            inspector10.add_PageChange((ref string ActivePageName) => { log.Add("page " + ActivePageName); ActivePageName = "General"; });

            // first checks NewFolder by identity against the object passed and sets Cancel; second
            // logs that Cancel.
            Assert.Equal(new object[] { folder, true }, Raise(typeof(ExplorerEvents), "BeforeFolderSwitch", folder, false));
            explorer.remove_BeforeFolderSwitch(first);
            Assert.Equal(new object[] { folder, false }, Raise(typeof(ExplorerEvents), "BeforeFolderSwitch", folder, false));
            inspector.remove_Close(closed);
            // closed was removed, so only the unnamed handler logs; it has no reference to remove
            // it by.
            Raise(typeof(InspectorEvents), "Close");
            // The handler sees Details and writes General back through the ref string.
            Assert.Equal(new object[] { "General" }, Raise(typeof(InspectorEvents_10), "PageChange", "Details"));

            Assert.Equal(new[] { "first True", "second True", "second False", "also closed", "page Details" }, log);
        }

        [Fact]
        public void FolderAndStoreEvents()
        {
            MAPIFolder folder = Some<MAPIFolder>();
            Store store = Some<Store>();
            FoldersEvents_Event folders = server.Connect<FoldersEvents_Event>();
            MAPIFolderEvents_12_Event moves = server.Connect<MAPIFolderEvents_12_Event>();
            StoresEvents_12_Event stores = server.Connect<StoresEvents_12_Event>();
            FoldersEvents_FolderAddEventHandler first = Folder => log.Add("first " + (Folder == folder));
            folders.add_FolderAdd(first);
            folders.add_FolderAdd(Folder => log.Add("second " + (Folder == folder)));
            moves.add_BeforeItemMove((object Item, MAPIFolder MoveTo, ref bool Cancel) => { log.Add("move " + (MoveTo == folder)); Cancel = true; });
            stores.add_BeforeStoreRemove((Store Store, ref bool Cancel) => { log.Add("remove " + (Store == store)); Cancel = true; });

            Raise(typeof(FoldersEvents), "FolderAdd", folder);
            folders.remove_FolderAdd(first);
            // Only the second handler runs here, which gives the repeated "second True".
            Raise(typeof(FoldersEvents), "FolderAdd", folder);
            // Index 2 is the Cancel slot after Item and MoveTo.
            Assert.Equal(true, Raise(typeof(MAPIFolderEvents_12), "BeforeItemMove", new object(), folder, false)[2]);
            // Index 1 is the Cancel slot after the Store.
            Assert.Equal(true, Raise(typeof(StoresEvents_12), "BeforeStoreRemove", store, false)[1]);

            Assert.Equal(new[] { "first True", "second True", "second True", "move True", "remove True" }, log);
        }

        [Fact]
        public void ReminderEvents()
        {
            Reminder reminder = Some<Reminder>();
            ReminderCollectionEvents_Event reminders = server.Connect<ReminderCollectionEvents_Event>();
            ReminderCollectionEvents_ReminderFireEventHandler first = ReminderObject => log.Add("first " + (ReminderObject == reminder));
            ReminderCollectionEvents_ReminderFireEventHandler second = ReminderObject => log.Add("second " + (ReminderObject == reminder));
            reminders.add_ReminderFire(first);
            reminders.add_ReminderFire(second);
            // This handler logs nothing, so its effect shows only in the returned Cancel.
            reminders.add_BeforeReminderShow((ref bool Cancel) => Cancel = true);

            Raise(typeof(ReminderCollectionEvents), "ReminderFire", reminder);
            reminders.remove_ReminderFire(first);
            Raise(typeof(ReminderCollectionEvents), "ReminderFire", reminder);
            Assert.Equal(new object[] { true }, Raise(typeof(ReminderCollectionEvents), "BeforeReminderShow", false));

            Assert.Equal(new[] { "first True", "second True", "second True" }, log);
        }

        [Fact]
        public void LastRemoveUnadvisesBeforeTheHostReleasesTheServer()
        {
            StandInConnectionPoint point = server.PointOf(typeof(ReminderCollectionEvents));
            ReminderCollectionEvents_Event reminders = server.Connect<ReminderCollectionEvents_Event>();
            ReminderCollectionEvents_ReminderRemoveEventHandler removed = () => log.Add("removed");
            reminders.add_ReminderRemove(removed);

            // Marshal.ReleaseComObject is the host's step, and there is no COM off Windows
            Assert.Throws<PlatformNotSupportedException>(() => reminders.remove_ReminderRemove(removed));
            // The count is already 0 after the throw, so the sink was unadvised before the release
            // step failed. The raise that follows reaches no handler.
            Assert.Equal(0, point.Count);
            Raise(typeof(ReminderCollectionEvents), "ReminderRemove");
            Assert.Empty(log);
        }

        [Fact]
        public void ReleaseUnadvisesEverySinkOfTheProvidersItMade()
        {
            StandInConnectionPoint point = server.PointOf(typeof(ApplicationEvents_11));
            ApplicationEvents_11_Event application = server.Connect<ApplicationEvents_11_Event>();
            application.add_Quit(() => log.Add("quit"));
            application.add_Startup(() => log.Add("startup"));

            // Release drops the sinks for both Quit and Startup, though neither handler was
            // removed.
            server.Release();

            Assert.Equal(0, point.Count);
            Raise(typeof(ApplicationEvents_11), "Quit");
            Raise(typeof(ApplicationEvents_11), "Startup");
            Assert.Empty(log);
        }

        [Fact]
        public void NavigationAndShortcutEvents()
        {
            NavigationModule module = Some<NavigationModule>();
            NavigationFolder folder = Some<NavigationFolder>();
            OutlookBarShortcut shortcut = Some<OutlookBarShortcut>();
            NavigationPaneEvents_12_Event pane = server.Connect<NavigationPaneEvents_12_Event>();
            NavigationGroupsEvents_12_Event groups = server.Connect<NavigationGroupsEvents_12_Event>();
            OutlookBarShortcutsEvents_Event shortcuts = server.Connect<OutlookBarShortcutsEvents_Event>();
            NavigationPaneEvents_12_ModuleSwitchEventHandler first = NewModule => log.Add("first " + (NewModule == module));
            pane.add_ModuleSwitch(first);
            pane.add_ModuleSwitch(NewModule => log.Add("second " + (NewModule == module)));
            groups.add_SelectedChange(Folder => log.Add("selected " + (Folder == folder)));
            shortcuts.add_BeforeShortcutRemove((OutlookBarShortcut Shortcut, ref bool Cancel) => { log.Add("shortcut " + (Shortcut == shortcut)); Cancel = true; });

            Raise(typeof(NavigationPaneEvents_12), "ModuleSwitch", module);
            pane.remove_ModuleSwitch(first);
            Raise(typeof(NavigationPaneEvents_12), "ModuleSwitch", module);
            Raise(typeof(NavigationGroupsEvents_12), "SelectedChange", folder);
            // Index 1 is the Cancel slot after the shortcut.
            Assert.Equal(true, Raise(typeof(OutlookBarShortcutsEvents), "BeforeShortcutRemove", shortcut, false)[1]);

            Assert.Equal(new[] { "first True", "second True", "second True", "selected True", "shortcut True" }, log);
        }

        [Fact]
        public void FormRegionControlEvents()
        {
            OlkTextBoxEvents_Event textBox = server.Connect<OlkTextBoxEvents_Event>();
            OlkCategoryEvents_Event category = server.Connect<OlkCategoryEvents_Event>();
            OlkTextBoxEvents_KeyDownEventHandler first = (ref int KeyCode, OlShiftState Shift) => { log.Add("first " + KeyCode + " " + (int)Shift); KeyCode = 0; };
            // KeyDown is declared as a C# event here, so += and -= go through its accessors rather
            // than add_ methods.
            textBox.KeyDown += first;
            textBox.KeyDown += (ref int KeyCode, OlShiftState Shift) => log.Add("second " + KeyCode);
            category.add_Exit((ref bool Cancel) => { log.Add("exit"); Cancel = true; });

            // first logs 65 and Shift as 1, then zeroes KeyCode; second logs the 0, and the array
            // returns 0 in that slot.
            Assert.Equal(new object[] { 0, (OlShiftState)1 }, Raise(typeof(OlkTextBoxEvents), "KeyDown", 65, (OlShiftState)1));
            textBox.KeyDown -= first;
            // Without first, KeyCode 66 comes back untouched.
            Assert.Equal(new object[] { 66, (OlShiftState)1 }, Raise(typeof(OlkTextBoxEvents), "KeyDown", 66, (OlShiftState)1));
            Assert.Equal(new object[] { true }, Raise(typeof(OlkCategoryEvents), "Exit", false));

            Assert.Equal(new[] { "first 65 1", "second 0", "second 66", "exit" }, log);
        }
    }
}
