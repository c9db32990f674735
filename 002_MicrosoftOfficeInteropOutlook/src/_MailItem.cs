#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface _MailItem
    {
        
        [DispId(61475)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In()] OlInspectorClose SaveMode);
        
        [DispId(61490)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();
        
        [DispId(61514)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(61606)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Display([MarshalAs(UnmanagedType.Struct), Optional, In()] object Modal);
        
        [DispId(61492)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Move([MarshalAs(UnmanagedType.Interface), In()] MAPIFolder DestFldr);
        
        [DispId(61491)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintOut();
        
        [DispId(61512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispId(61521)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([MarshalAs(UnmanagedType.BStr), In()] string Path, [MarshalAs(UnmanagedType.Struct), Optional, In()] object Type);
        
        [DispId(63522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearConversationIndex();
        
        /// <summary>
        /// Forward, Reply and ReplyAll each return a typed MailItem interface rather than an
        /// IDispatch object, so the new item needs no cast, and a null pointer comes back as null.
        /// </summary>
        [DispId(63507)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        MailItem Forward();
        
        [DispId(63504)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        MailItem Reply();
        
        [DispId(63505)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        MailItem ReplyAll();
        
        [DispId(61557)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Send();
        
        [DispId(64011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCategoriesDialog();
        
        /// <summary>
        /// The contact is marshaled as an interface pointer, so a null ContactItem reaches the
        /// object as a null pointer.
        /// </summary>
        [DispId(64406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBusinessCard([MarshalAs(UnmanagedType.Interface), In()] ContactItem contact);
        
        /// <summary>
        /// MarkInterval crosses as its enum's integer, so a value the enum does not name is sent as
        /// it is.
        /// </summary>
        [DispId(64510)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MarkAsTask([In()] OlMarkInterval MarkInterval);
        
        /// <summary>
        /// Declared last, after MarkAsTask, under DispId 64521. Keep this position, because
        /// early-bound slots follow declaration order.
        /// </summary>
        [DispId(64521)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearTaskFlag();
    }
}
#pragma warning restore 1591
