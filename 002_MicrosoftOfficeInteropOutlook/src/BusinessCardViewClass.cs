/*
 * COM class for a business-card view. Apply, Copy, Delete, Reset, Save and GoToDate are extern
 * calls that the runtime forwards to the COM object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Name")]
	[Guid("0006200B-0000-0000-C000-000000000046")]
	[ComImport]
	public class BusinessCardViewClass : _BusinessCardView, BusinessCardView
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		public virtual extern void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.Interface)]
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
		/// Date is marshaled as a COM DATE value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64054)]
		public virtual extern void GoToDate([In] DateTime Date);
	}
}
