/*
 * Declares the COM document item as a dual interface, so one wrapped object can be called through
 * its vtable in declaration order or through IDispatch by DispId. No member has a managed body:
 * each call goes through the runtime's wrapper to the COM object, arguments are converted as the
 * MarshalAs attributes say, and a failing HRESULT is raised as an exception.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This is the smallest item interface here: the eight shared members, in the same order and
    /// with the same DispIds as the other two items, plus ShowCategoriesDialog under the shared
    /// DispId 64011.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063020-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DocumentItem {
        
        /// <summary>
        /// SaveMode crosses as the integer behind OlInspectorClose, so a value cast from an integer
        /// the enum does not name is sent unchanged, and the COM object accepts or rejects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61475)]
        void Close([System.Runtime.InteropServices.InAttribute()] Microsoft.Office.Interop.Outlook.OlInspectorClose SaveMode);
        
        /// <summary>
        /// The copy comes back as a plain IDispatch object rather than a typed item, so the caller
        /// must cast it to a typed interface before making early-bound calls, and a cast the object
        /// does not support throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61490)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61514)]
        void Delete();
        
        /// <summary>
        /// Modal is an optional VARIANT, so a bool has to be boxed, and leaving it out sends a
        /// missing-argument VARIANT rather than false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61606)]
        void Display([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Modal);
        
        /// <summary>
        /// The folder goes in as a typed interface pointer, and a null DestFldr goes in as a null
        /// pointer, while the result is an untyped IDispatch object that needs a cast.
        /// </summary>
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
        
        /// <summary>
        /// Path is marshaled as a BSTR and Type as an optional VARIANT. An omitted Type arrives as
        /// a missing-argument VARIANT and a null Path as a null BSTR, and the COM object decides
        /// how to handle each.
        /// </summary>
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
}
