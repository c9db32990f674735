/*
 * Declares a COM dual interface for a collection of Link objects, so managed callers reach the COM
 * object either through its vtable or through IDispatch using the DispIds shown. Count, the
 * default indexer, Add and Remove all act on the one underlying collection, and IEnumerable lets
 * callers walk it with foreach.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;
	
	
	[Guid("0006308A-0000-0000-C000-000000000046")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface Links : IEnumerable
	{
		[DispId(61440)]
		Application Application
		{
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(61450)]
		OlObjectClass Class
		{
			[DispId(61450)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(61451)]
		NameSpace Session
		{
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(61441)]
		object Parent
		{
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(80)]
		int Count
		{
			[DispId(80)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// DispId 0 is the IDispatch default member, so late-bound callers reach this indexer
		/// without naming a member; Index travels as a VARIANT and the COM server decides how to
		/// interpret it.
		/// </summary>
		[DispId(0)]
		Link this[[MarshalAs(UnmanagedType.Struct), In()]
object Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Item is passed as an IDispatch pointer, and the new entry comes back wrapped as a Link
		/// interface.
		/// </summary>
		[DispId(95)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Link Add([MarshalAs(UnmanagedType.IDispatch), In()]
object Item);
		
		[DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([MarshalAs(UnmanagedType.Struct), In()]
object Index);
	}
}
