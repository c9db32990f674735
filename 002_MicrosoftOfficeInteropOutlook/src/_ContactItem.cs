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
}
