/*
 * Gives a dual COM interface two calls, Start and Stop, that take no arguments and return nothing,
 * so all their effect stays inside the object.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("00063083-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _SyncObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8449)]
		void Start();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8450)]
		void Stop();
	}
}
