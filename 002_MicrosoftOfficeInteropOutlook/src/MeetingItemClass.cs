namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[Guid("00061036-0000-0000-C000-000000000046")]
	[ClassInterface((short)0)]
	[ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outl" +
        "ook.ItemEvents\0\0")]
	[ComImport()]
	public class MeetingItemClass : _MeetingItem, MeetingItem, ItemEvents_10_Event, ItemEvents_Event
	{
		[DispId(61475)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In()]
OlInspectorClose SaveMode);
		
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Copy();
		
		[DispId(61514)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		
		[DispId(61606)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Display([MarshalAs(UnmanagedType.Struct), Optional, In()]
object Modal);
		
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Move([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder DestFldr);
		
		[DispId(61491)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintOut();
		
		[DispId(61512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		
		[DispId(61521)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In()]
string Path, [MarshalAs(UnmanagedType.Struct), Optional, In()]
object Type);
		
		[DispId(63507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MeetingItem Forward();
		
		[DispId(63328)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AppointmentItem GetAssociatedAppointment([In()]
bool AddToCalendar);
		
		[DispId(63504)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MailItem Reply();
		
		[DispId(63505)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MailItem ReplyAll();
		
		[DispId(61557)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Send();
		
		[DispId(64011)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowCategoriesDialog();
	}
}
