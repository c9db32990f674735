/*
 * Read-only dual COM interface for one conflict entry. It exposes the conflicting Item late-bound,
 * plus its Name and its Type as an OlObjectClass value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("000630C3-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Conflict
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

		/// <summary>
		/// Item comes back as IDispatch, so it must be cast to a concrete item type before its
		/// members can be used directly.
		/// </summary>
		[DispId(64184)]
		object Item
		{
			[DispId(64184)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(64185)]
		string Name
		{
			[DispId(64185)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Type reuses the OlObjectClass enum that Class returns, but it is read under a different
		/// DispId, 64188.
		/// </summary>
		[DispId(64188)]
		OlObjectClass Type
		{
			[DispId(64188)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
