/*
 * Declares COM interfaces that the runtime binds to live objects of the mail client's type
 * library. Callers reach item, directory-entry and window-collection operations through runtime
 * callable wrappers, and none of these members has a managed body. The GUID attribute ties each
 * interface to its COM counterpart, and each member is dispatched by its DispId. Several DispIds
 * repeat across interfaces, so late-bound code can treat related objects alike. Parameters marked
 * InAttribute flow only into the call, strings travel as BSTRs and optional objects as VARIANTs,
 * and a failing HRESULT surfaces as a COMException.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport means an instance can never be created with new; one is obtained only by casting a
    /// COM object, and that cast runs QueryInterface for this GUID. No InterfaceTypeAttribute is
    /// given, so the runtime treats the interface as dual and maps members to vtable slots in
    /// declaration order. Reordering or inserting members shifts every later slot for early-bound
    /// calls, while late-bound calls go by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063021-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ContactItem {
        
        /// <summary>
        /// SaveMode crosses as the enum's underlying integer. A C# enum can hold any integer, so a
        /// value not named in OlInspectorClose still reaches the COM object unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61475)]
        void Close([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlInspectorClose SaveMode);
        
        /// <summary>
        /// The result is marshaled as a bare IDispatch object, not a typed interface, so callers
        /// cast it to the interface they expect. That cast performs QueryInterface and throws
        /// InvalidCastException if the COM object does not support the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61490)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failed delete can be detected only by
        /// catching the COMException that carries the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61514)]
        void Delete();
        
        /// <summary>
        /// Modal is an optional VARIANT. A C# caller that omits it makes the compiler pass
        /// Type.Missing, which the runtime marshals as a VARIANT flagged as a missing argument
        /// rather than as null or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61606)]
        void Display([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Modal);
        
        /// <summary>
        /// DestFldr is marshaled as an interface pointer, so it must be a COM-backed folder
        /// wrapper; a purely managed object cannot cross. The result is a separate
        /// IDispatch-marshaled object, so it needs the same cast as Copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.MAPIFolder DestFldr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61491)]
        void PrintOut();
        
        /// <summary>
        /// Save and SaveAs carry the same DispIds on all three item interfaces in this namespace,
        /// so a late-bound caller can save a contact, a list or a document by the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61512)]
        void Save();
        
        /// <summary>
        /// For the call, the runtime copies Path into a BSTR that it allocates and then frees. Type
        /// is an optional VARIANT, so an omitted value arrives as a missing argument, while a
        /// supplied enum or integer is boxed into the VARIANT as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61521)]
        void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Unlike Copy and Move, the return is marshaled as a typed interface. The runtime performs
        /// the QueryInterface for MailItem on return, and the caller gets a usable wrapper without
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63649)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.MailItem ForwardAsVcard();
        
        /// <summary>
        /// The same DispId, 64011, appears on _DistListItem and _DocumentItem, so late-bound code
        /// can open this dialog on any of the three item kinds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64011)]
        void ShowCategoriesDialog();
        
        /// <summary>
        /// The path reaches the COM object as a plain string with no managed check that the file
        /// exists or is readable. A bad path can therefore show up only as a COMException raised
        /// from the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64189)]
        void AddPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64190)]
        void RemovePicture();
        
        /// <summary>
        /// Uses the same typed-return marshaling as ForwardAsVcard under its own DispId. Each call
        /// returns its own wrapper, which holds a COM reference until it is garbage collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64404)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.MailItem ForwardAsBusinessCard();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64405)]
        void ShowBusinessCardEditor();
        
        /// <summary>
        /// Like AddPicture, the destination path travels as a BSTR that the runtime frees after the
        /// call; any failure to write comes back only as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64407)]
        void SaveBusinessCardImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// PhoneNumber crosses as the underlying integer of OlContactPhoneNumber, so any integer
        /// cast to the enum reaches the COM object unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64471)]
        void ShowCheckPhoneDialog([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlContactPhoneNumber PhoneNumber);
        
        /// <summary>
        /// MarkAsTask and ClearTaskFlag carry the same DispIds, 64510 and 64521, as on
        /// _DistListItem, so late-bound flagging code works on either item kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64510)]
        void MarkAsTask([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlMarkInterval MarkInterval);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64521)]
        void ClearTaskFlag();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64526)]
        void ResetBusinessCard();
        
        /// <summary>
        /// The logo path follows the same BSTR marshaling as AddPicture, and no managed validation
        /// happens before the COM object receives it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64527)]
        void AddBusinessCardLogoPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// The first eight members use the same order and DispIds, 61475 through 61521, as _ContactItem
    /// and _DocumentItem, so the vtable layouts of the three interfaces begin alike. After them
    /// come membership calls in both a collection form and a single-recipient form.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("00063081-0000-0000-C000-000000000046")]
    public interface _DistListItem {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61475)]
        void Close([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlInspectorClose SaveMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61490)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61514)]
        void Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61606)]
        void Display([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Modal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.MAPIFolder DestFldr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61491)]
        void PrintOut();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61512)]
        void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61521)]
        void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Takes a whole Recipients collection in one call, while AddMember takes a single
        /// Recipient. Both arguments are marshaled as interface pointers, so they must be wrappers
        /// obtained from the object model, not managed objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63744)]
        void AddMembers([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.Recipients Recipients);
        
        /// <summary>
        /// This is the collection counterpart of RemoveMember, and its argument has the same
        /// requirement to be a COM-backed Recipients wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63745)]
        void RemoveMembers([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.Recipients Recipients);
        
        /// <summary>
        /// Index is a plain int passed by value, and the interface does no range check. How an
        /// out-of-range value is handled is decided by the COM object, and any failure arrives as a
        /// COMException. A null interface pointer from the COM side reaches the caller as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63749)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.Recipient GetMember([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64011)]
        void ShowCategoriesDialog();
        
        /// <summary>
        /// Adds one recipient per call, so adding many members this way costs one cross-process or
        /// cross-apartment call each, compared with a single AddMembers call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64140)]
        void AddMember([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.Recipient Recipient);
        
        /// <summary>
        /// Single-recipient counterpart of RemoveMembers; the Recipient must be a COM-backed
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64141)]
        void RemoveMember([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.Recipient Recipient);
        
        /// <summary>
        /// This DispId, 64510, matches _ContactItem.MarkAsTask, and the enum crosses as its integer
        /// with no managed validation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64510)]
        void MarkAsTask([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlMarkInterval MarkInterval);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64521)]
        void ClearTaskFlag();
    }
    
    /// <summary>
    /// This is the smallest item interface here: the eight shared members, in the same order and
    /// with the same DispIds as the other two items, plus ShowCategoriesDialog under the shared
    /// DispId 64011.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063020-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DocumentItem {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61475)]
        void Close([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlInspectorClose SaveMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61490)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61514)]
        void Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61606)]
        void Display([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Modal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Outlook.MAPIFolder DestFldr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61491)]
        void PrintOut();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61512)]
        void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61521)]
        void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Takes no arguments, so the only outcome visible to the caller is success or a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64011)]
        void ShowCategoriesDialog();
    }
    
    /// <summary>
    /// Shares DispIds 768 to 775 and 64239 to 64244 with _ExchangeUser. Code that dispatches
    /// late-bound by DispId can therefore call Delete, Details, GetFreeBusy, Update,
    /// UpdateFreeBusy, GetContact, GetExchangeUser, GetExchangeDistributionList and GetMemberOfList
    /// on either kind of entry. Only the member-listing and owner calls are unique to this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000630CA-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ExchangeDistributionList {
        
        /// <summary>
        /// Delete is declared before Details although its DispId is higher. Vtable slots follow
        /// declaration order while late-bound calls follow DispId, so both the order and the
        /// numbers must stay as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(770)]
        void Delete();
        
        /// <summary>
        /// HWnd is an optional VARIANT rather than a typed handle, so a window handle has to be
        /// boxed into an object. Omitting it sends a missing-argument VARIANT instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(769)]
        void Details([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HWnd);
        
        /// <summary>
        /// The runtime converts Start from DateTime to an OLE Automation DATE, and MinPerChar
        /// passes as an int with no managed check for zero or negative values. The string result
        /// comes back as a BSTR, which the runtime copies into a managed string and frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(774)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFreeBusy([System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] int MinPerChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CompleteFormat);
        
        /// <summary>
        /// Both arguments are optional VARIANTs, so a caller may supply either, both or neither.
        /// Each omitted one arrives as a missing-argument VARIANT, not as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(768)]
        void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MakePermanent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Refresh);
        
        /// <summary>
        /// The TypeLibFunc attribute is descriptive metadata and does not change how this
        /// argument-less call is dispatched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(775)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void UpdateFreeBusy();
        
        /// <summary>
        /// The return is marshaled as a typed interface. If the COM object hands back a null
        /// pointer, the caller receives null rather than an exception, so the result should be
        /// checked before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64240)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ContactItem GetContact();
        
        /// <summary>
        /// Same typed-return marshaling and DispId, 64241, as _ExchangeUser.GetExchangeUser, with
        /// the same need to check for a null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64241)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeUser GetExchangeUser();
        
        /// <summary>
        /// The same DispId, 64239, is used on _ExchangeUser, so this conversion can be requested
        /// late-bound from either entry type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64239)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeDistributionList GetExchangeDistributionList();
        
        /// <summary>
        /// This DispId, 64244, matches _ExchangeUser.GetMemberOfList. The AddressEntries result is
        /// a fresh wrapper that holds a COM reference until collected or released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64244)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.AddressEntries GetMemberOfList();
        
        /// <summary>
        /// The result is an AddressEntries collection wrapper; an empty or null result is passed
        /// through exactly as the COM object returns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64246)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.AddressEntries GetExchangeDistributionListMembers();
        
        /// <summary>
        /// Returns the same collection type as the member-listing call, so the same enumeration and
        /// release handling applies to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64247)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.AddressEntries GetOwners();
    }
    
    /// <summary>
    /// Shares most DispIds with _ExchangeDistributionList. Its unique members are the
    /// reporting-line calls under DispIds 64243 and 64249.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000630C9-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ExchangeUser {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(770)]
        void Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(769)]
        void Details([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HWnd);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(774)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFreeBusy([System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] int MinPerChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CompleteFormat);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(768)]
        void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MakePermanent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Refresh);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(775)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void UpdateFreeBusy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64240)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ContactItem GetContact();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64241)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeUser GetExchangeUser();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64239)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeDistributionList GetExchangeDistributionList();
        
        /// <summary>
        /// Returns an AddressEntries wrapper marshaled as an interface. A null pointer from the COM
        /// side reaches the caller as null rather than as an empty collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64243)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.AddressEntries GetDirectReports();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64244)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.AddressEntries GetMemberOfList();
        
        /// <summary>
        /// The return type is the same ExchangeUser interface that GetExchangeUser yields, so calls
        /// can be chained entry by entry. A null result, passed through by the runtime unchanged,
        /// ends such a chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64249)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeUser GetExchangeUserManager();
    }
    
    /// <summary>
    /// This is the only interface here that declares properties, and it derives from IEnumerable.
    /// That base lets foreach walk the collection, with the runtime bridging GetEnumerator to the
    /// COM object's enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0006300A-0000-0000-C000-000000000046")]
    public interface _Explorers : System.Collections.IEnumerable {
        
        /// <summary>
        /// Both the property and its getter carry DispId 61440. The two attributes must agree,
        /// because late-bound callers resolve the getter by this number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61440)]
        Microsoft.Office.Interop.Outlook.Application Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61440)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The value crosses as the enum's underlying integer, so it may hold an integer that
        /// OlObjectClass does not name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61450)]
        Microsoft.Office.Interop.Outlook.OlObjectClass Class {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61450)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(61451)]
        Microsoft.Office.Interop.Outlook.NameSpace Session {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61451)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Parent is marshaled as a bare IDispatch object, so callers must cast it to a typed
        /// interface, and a wrong guess throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61441)]
        object Parent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61441)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Count is read from the COM object on each access rather than cached, so it can change
        /// between reads if windows open or close.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it without naming
        /// it. Index is a VARIANT, so the caller can pass a boxed int, string or other value, and
        /// the COM object decides how to resolve it; a failure comes back as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Microsoft.Office.Interop.Outlook.Explorer this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Folder is a VARIANT rather than a typed folder interface, so any value the COM object
        /// accepts can be passed. DisplayMode is optional but has no default value, so a C# caller
        /// that omits it sends default(OlFolderDisplayMode), the enum's zero value, rather than a
        /// missing-argument marker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.Explorer Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Folder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] Microsoft.Office.Interop.Outlook.OlFolderDisplayMode DisplayMode);
    }
}
