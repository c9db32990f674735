namespace Microsoft.Office.Interop.Outlook
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;

	[ComImport, Guid("0006302F-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _SharingItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		void Close([In] OlInspectorClose SaveMode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		void PrintOut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64495)]
		void Allow();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SharingItem Deny();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64498)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder OpenSharedFolder();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63522)]
		void ClearConversationIndex();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63507)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SharingItem Forward();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63504)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MailItem Reply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63505)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MailItem ReplyAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		void Send();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64406)]
		void AddBusinessCard([In][MarshalAs(UnmanagedType.Interface)] ContactItem contact);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64510)]
		void MarkAsTask([In] OlMarkInterval MarkInterval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64521)]
		void ClearTaskFlag();
	}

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

	[ComImport, Guid("000630C7-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Store
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64219)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder GetRootFolder();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64220)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Folders GetSearchFolders();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64265)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Rules GetRules();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8456)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MAPIFolder GetSpecialFolder([In] OlSpecialFolders FolderType);
	}

	[ComImport, Guid("000630C6-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Stores : IEnumerable
	{
		[DispId(61440)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61440)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(61450)]
		OlObjectClass Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61450)]
			get;
		}

		[DispId(61451)]
		NameSpace Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61451)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(61441)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61441)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(80)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
		}

		[DispId(0)]
		Store this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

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

	[ComImport, Guid("000630D2-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _Table
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row FindRow([In][MarshalAs(UnmanagedType.BStr)] string Filter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row FindNextRow();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64463)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetArray([In] int MaxRows);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Row GetNextRow();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		int GetRowCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64286)]
		void MoveToStart();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Table Restrict([In][MarshalAs(UnmanagedType.BStr)] string Filter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		void Sort([In][MarshalAs(UnmanagedType.BStr)] string SortProperty, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Descending);
	}

	[ComImport, Guid("00063096-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
	public interface _TableView
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		void Apply();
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

	[ComImport, Guid("00063035-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _TaskItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		void Close([In] OlInspectorClose SaveMode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		void PrintOut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TaskItem Assign();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63010)]
		void CancelResponseState();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61605)]
		void ClearRecurrencePattern();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61604)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecurrencePattern GetRecurrencePattern();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62989)]
		void MarkComplete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TaskItem Respond([In] OlTaskResponse Response, [In][MarshalAs(UnmanagedType.Struct)] object fNoUI, [In][MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61557)]
		void Send();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63012)]
		bool SkipRecurrence();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62994)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object StatusReport();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
	}

	[ComImport, Guid("00063038-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _TaskRequestAcceptItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		void Close([In] OlInspectorClose SaveMode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		void PrintOut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TaskItem GetAssociatedTask([In] bool AddToTaskList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
	}

	[ComImport, Guid("00063039-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _TaskRequestDeclineItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61475)]
		void Close([In] OlInspectorClose SaveMode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61490)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61514)]
		void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61606)]
		void Display([In][Optional][MarshalAs(UnmanagedType.Struct)] object Modal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61492)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Move([In][MarshalAs(UnmanagedType.Interface)] MAPIFolder DestFldr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61491)]
		void PrintOut();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61512)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61521)]
		void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TaskItem GetAssociatedTask([In] bool AddToTaskList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64011)]
		void ShowCategoriesDialog();
	}
}
