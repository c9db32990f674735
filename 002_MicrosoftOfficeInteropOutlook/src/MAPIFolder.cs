/*
 * Declares a COM dual interface for a folder object; each member forwards through the runtime
 * callable wrapper to the COM server and is matched by its DispId when called late-bound. CopyTo
 * and MoveTo take another folder of this same interface as the destination. Several methods return
 * further COM interfaces: Explorer, StorageItem, Table and CalendarSharing.
 */
namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[Guid("00063006-0000-0000-C000-000000000046")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface MAPIFolder
	{
		/// <summary>
		/// CopyTo hands back the resulting folder as a new MAPIFolder wrapper, while MoveTo below
		/// returns nothing.
		/// </summary>
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		MAPIFolder CopyTo([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder DestinationFolder);
		
		[DispId(61509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		
		[DispId(12548)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Display();
		
		/// <summary>
		/// Parameters marked Optional may be omitted; a C# caller then passes Type.Missing, which
		/// reaches the server as a missing VARIANT argument rather than null.
		/// </summary>
		[DispId(12545)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Explorer GetExplorer([MarshalAs(UnmanagedType.Struct), Optional, In()]
object DisplayMode);
		
		[DispId(61492)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveTo([MarshalAs(UnmanagedType.Interface), In()]
MAPIFolder DestinationFolder);
		
		[DispId(12565)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddToPFFavorites();
		
		/// <summary>
		/// Marked hidden in the type library, so type-library browsers do not list it, although it
		/// stays callable.
		/// </summary>
		[DispId(64097)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddToFavorites([MarshalAs(UnmanagedType.Struct), Optional, In()]
object fNoUI, [MarshalAs(UnmanagedType.Struct), Optional, In()]
object Name);
		
		/// <summary>
		/// StorageIdentifier crosses as a BSTR, and the enum value is passed alongside it by value.
		/// </summary>
		[DispId(64264)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		StorageItem GetStorage([MarshalAs(UnmanagedType.BStr), In()]
string StorageIdentifier, [In()]
OlStorageIdentifierType StorageIdentifierType);
		
		[DispId(64285)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Table GetTable([MarshalAs(UnmanagedType.Struct), Optional, In()]
object Filter, [MarshalAs(UnmanagedType.Struct), Optional, In()]
object TableContents);
		
		[DispId(64418)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CalendarSharing GetCalendarExporter();
	}
}
