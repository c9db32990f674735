/*
 * Drives a table view through a dual COM interface: applying, copying under a new name, deleting,
 * resetting, saving and moving to a date. DefaultMember names Name as the member reflection uses
 * for a default call.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("00063096-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
	public interface _TableView
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		void Apply();
		/// <summary>
		/// SaveOption is an optional enum, so callers may copy by name alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.Interface)]
		View Copy([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional] OlViewSaveOption SaveOption);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64068)]
		void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64054)]
		void GoToDate([In] DateTime Date);
	}
}
