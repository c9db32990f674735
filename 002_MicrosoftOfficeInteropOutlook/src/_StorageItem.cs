/*
 * Offers just two calls, Save and Delete, as a dual COM interface, using the same dispatch ids as
 * Save and Delete on the item interfaces.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("000630CB-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _StorageItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
	}
}
