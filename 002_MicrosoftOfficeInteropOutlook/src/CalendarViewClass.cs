/*
 * COM class for a calendar view with the same view operations as the card views, all extern calls
 * forwarded to COM under their DispIds.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[Guid("00062003-0000-0000-C000-000000000046")]
	[DefaultMember("Name")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CalendarViewClass : _CalendarView, CalendarView
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		public virtual extern void Apply();

		/// <summary>
		/// Name travels as a BSTR and SaveOption is an optional OlViewSaveOption enum; the result
		/// comes back as a typed View interface, not IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(61490)]
		public virtual extern View Copy([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [Optional] OlViewSaveOption SaveOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64068)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		public virtual extern void Save();

		/// <summary>
		/// Date is marshaled as a COM DATE; DispId 64054 matches GoToDate in the other view
		/// classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64054)]
		public virtual extern void GoToDate([In] DateTime Date);
	}
}
