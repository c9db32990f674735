namespace Microsoft.Office.Interop.Outlook {
    using System.Runtime.InteropServices;
    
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
