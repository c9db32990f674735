/*
 * Declares the COM interface of an Outlook Action object so managed code can read and set its
 * properties and call Delete and Execute through an interop wrapper. Every member is InternalCall,
 * so each access is handled by the runtime and sent to the COM server. A property's getter and
 * setter carry the same DispId, and IDispatch tells them apart by the kind of call (property get
 * or put), not by the id. Because the interface is an imported dual interface, the order of its
 * declarations fixes its vtable slots, so members must not be reordered or inserted.
 */
namespace Microsoft.Office.Interop.Outlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    /// ComImport marks the interface as defined outside .NET. The Guid is the interface id the
    /// runtime requests through QueryInterface, and FDual with FDispatchable allow calls both
    /// through the vtable and through IDispatch.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("00063043-0000-0000-C000-000000000046")]
    public interface Action {
        
        [DispId(61440)]
        Application Application {
            // InternalCall leaves the body to the runtime's COM interop layer, and the returned
            // interface pointer is wrapped in a runtime callable wrapper.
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
        
        /// <summary>
        /// Parent comes back as a raw IDispatch pointer exposed as object, so callers must cast it
        /// or call it late-bound.
        /// </summary>
        [DispId(61441)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61441)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(100)]
        OlActionCopyLike CopyLike {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In()]
            set;
        }
        
        [DispId(103)]
        bool Enabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// BStr marshalling makes the runtime convert between .NET strings and COM BSTRs, and In on
        /// the setter sends the value in one direction only.
        /// </summary>
        [DispId(26)]
        string MessageClass {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(26)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12289)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12289)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12289)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(61)]
        string Prefix {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(101)]
        OlActionReplyStyle ReplyStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In()]
            set;
        }
        
        [DispId(102)]
        OlActionResponseStyle ResponseStyle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [param: In()]
            set;
        }
        
        [DispId(105)]
        OlActionShowOn ShowOn {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Delete has no PreserveSig, so a failing HRESULT from the server is raised as an
        /// exception instead of being returned.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Execute returns whatever IDispatch object the server hands back, typed as object; a null
        /// interface pointer arrives as null.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Execute();
    }
}
