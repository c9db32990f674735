/*
 * COM class for calendar sharing: SaveAsICal writes to a path given as a BSTR, and ForwardAsICal
 * returns a MailItem whose format is chosen by OlCalendarMailFormat.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[Guid("000610E2-0000-0000-C000-000000000046")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CalendarSharingClass : _CalendarSharing, CalendarSharing
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64408)]
		public virtual extern void SaveAsICal([In] [MarshalAs(UnmanagedType.BStr)] string Path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64409)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MailItem ForwardAsICal([In] OlCalendarMailFormat MailFormat);
	}
}
