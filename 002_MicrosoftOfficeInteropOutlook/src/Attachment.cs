/*
 * Describes one attachment as a dual COM interface. Callers read its names, path, size, type and
 * block level, change its display name and position, save it to a file or delete it. The objects
 * that own it come back through Application, Session and the late-bound Parent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// FDual allows calls through the vtable or through IDispatch. Vtable slots follow declaration
	/// order, so no member may be moved, including Delete and SaveAsFile placed between the
	/// properties.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("00063007-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Attachment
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
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(61451)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Parent is returned as IDispatch, so the caller must cast it to the owning type.
		/// </summary>
		[DispId(113)]
		object Parent
		{
			[DispId(113)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(12289)]
		string DisplayName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12289)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// DisplayName is the only string property here with a setter; FileName and PathName
			// are read-only, and Position is the only other writable property.
			[DispId(12289)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(14084)]
		string FileName
		{
			[DispId(14084)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(91)]
		int Index
		{
			[DispId(91)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// FHidden hides this property from type browsers, and it is returned as a raw IUnknown
		/// pointer rather than IDispatch.
		/// </summary>
		[DispId(61696)]
		object MAPIOBJECT
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[DispId(61696)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(14088)]
		string PathName
		{
			[DispId(14088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(114)]
		int Position
		{
			[DispId(114)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(114)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(14085)]
		OlAttachmentType Type
		{
			[DispId(14085)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAsFile([In] [MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(64253)]
		PropertyAccessor PropertyAccessor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(64253)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(64489)]
		int Size
		{
			[DispId(64489)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(64536)]
		OlAttachmentBlockLevel BlockLevel
		{
			[DispId(64536)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
