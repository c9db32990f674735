/*
 * Carries a mail item's events and a form control's Click to .NET handlers through the interop
 * library's event providers, with the stand-in server in stubs/ playing the mail client.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using Stubs;

StandInServer server = new StandInServer();
ItemEvents_10_Event item = server.Connect<ItemEvents_10_Event>();
OlkCommandButtonEvents_Event button = server.Connect<OlkCommandButtonEvents_Event>();

ItemEvents_10_SendEventHandler checker = (ref bool Cancel) =>
{
    Console.WriteLine($"  checker: Send, Cancel={Cancel}; cancelling");
    Cancel = true;
};
ItemEvents_10_SendEventHandler logger = (ref bool Cancel) => Console.WriteLine($"  logger: Send, Cancel={Cancel}");
ItemEvents_10_OpenEventHandler opened = (ref bool Cancel) => Console.WriteLine($"  opened: Open, Cancel={Cancel}");
OlkCommandButtonEvents_ClickEventHandler clicked = () => Console.WriteLine("  clicked: Click");
item.add_Send(checker);
item.add_Send(logger);
item.add_Open(opened);
button.Click += clicked;

void RaiseAll()
{
    object[] send = { false };
    server.Raise(typeof(ItemEvents_10), "Send", send);
    Console.WriteLine($"  server: Send came back with Cancel={send[0]}");
    server.Raise(typeof(ItemEvents_10), "Open", false);
    server.Raise(typeof(OlkCommandButtonEvents), "Click");
}

Console.WriteLine("With both Send handlers:");
RaiseAll();
item.remove_Send(checker);
Console.WriteLine("After removing the checker:");
RaiseAll();
