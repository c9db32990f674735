/*
 * Declares the Exchange user entry as a dual COM interface whose members have no managed bodies,
 * so the runtime forwards each call to the COM object by vtable slot or by DispId. Several calls
 * turn the entry into a related object (a contact, a user, a distribution list or a manager), and
 * others return AddressEntries collections. Each result is a runtime wrapper that holds a COM
 * reference until it is collected or released.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Shares most DispIds with _ExchangeDistributionList. Its unique members are the
    /// reporting-line calls under DispIds 64243 and 64249.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000630C9-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ExchangeUser {
        
        /// <summary>
        /// Delete sits in the vtable slot before Details despite its higher DispId. If the two
        /// declarations were swapped, late-bound calls would still work, but an early-bound Delete
        /// call would land in the slot the object serves as Details.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(770)]
        void Delete();
        
        /// <summary>
        /// A supplied HWnd must be boxed into an object, and omitting it sends a missing-argument
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(769)]
        void Details([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HWnd);
        
        /// <summary>
        /// The runtime converts Start to an OLE Automation DATE. MinPerChar passes with no managed
        /// check, and the BSTR result is copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(774)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFreeBusy([System.Runtime.InteropServices.InAttribute()] System.DateTime Start, [System.Runtime.InteropServices.InAttribute()] int MinPerChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CompleteFormat);
        
        /// <summary>
        /// Each of the two optional flags can be given or left out on its own, and an omitted one
        /// reaches the object as a missing-argument VARIANT rather than false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(768)]
        void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MakePermanent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Refresh);
        
        /// <summary>
        /// The hidden flag only marks the entry in the type library and has no effect on calling it
        /// from C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(775)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void UpdateFreeBusy();
        
        /// <summary>
        /// A null interface pointer from the object becomes a null reference here, not an
        /// exception, so check the contact before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64240)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ContactItem GetContact();
        
        /// <summary>
        /// Returns the ExchangeUser interface type rather than this raw one, marshaled from an
        /// interface pointer, and a null result passes through as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64241)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Outlook.ExchangeUser GetExchangeUser();
        
        /// <summary>
        /// This uses the same DispId, 64239, and the same null pass-through as the distribution
        /// list interface, so late-bound code can ask either entry type for this conversion.
        /// </summary>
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
        
        /// <summary>
        /// The returned AddressEntries holds its own COM reference. Releasing it with
        /// Marshal.ReleaseComObject frees the object's side sooner than waiting for collection.
        /// </summary>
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
}
