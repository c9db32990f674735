/*
 * Declares the COM collection of Outlook Action objects, through which managed code can count
 * them, index them, add and remove them, and walk them with foreach through the inherited
 * IEnumerable. Like Action, it is an imported dual interface, so its member order fixes the vtable
 * slots.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0006303E-0000-0000-C000-000000000046")]
    public interface Actions : IEnumerable {
        
        [DispId(61440)]
        Application Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61440)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61450)]
        OlObjectClass Class {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61450)]
            get;
        }
        
        [DispId(61451)]
        NameSpace Session {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61451)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(61441)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61441)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(80)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes this the default member. The index is sent as a VARIANT, so the COM
        /// server decides which kinds of index it accepts, while Remove takes only an int.
        /// </summary>
        [DispId(0)]
        Action this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Add returns the new Action as a wrapped interface, and it is then configured through
        /// that Action's setters.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Action Add();
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);

    }
}
