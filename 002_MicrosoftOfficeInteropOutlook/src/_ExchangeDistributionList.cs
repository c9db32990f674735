namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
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
}
