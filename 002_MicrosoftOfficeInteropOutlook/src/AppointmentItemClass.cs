using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComSourceInterfaces("Microsoft.Office.Interop.Outlook.ItemEvents_10\0Microsoft.Office.Interop.Outlook.ItemEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("00061030-0000-0000-C000-000000000046")]
	[ComImport]
	public class AppointmentItemClass : _AppointmentItem, AppointmentItem, ItemEvents_10_Event, ItemEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		public virtual extern void Close([In] OlInspectorClose SaveMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		public virtual extern void Display([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Modal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Move([In] [MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		public virtual extern void PrintOut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		public virtual extern void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61605)]
		public virtual extern void ClearRecurrencePattern();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62791)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MailItem ForwardAsVcal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61604)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RecurrencePattern GetRecurrencePattern();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62722)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MeetingItem Respond([In] OlMeetingResponse Response, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fNoUI, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		public virtual extern void Send();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		public virtual extern void ShowCategoriesDialog();
	}
}
