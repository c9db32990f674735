/*
 * Declares the outgoing event interface of the Outlook application, with one method per event, so
 * that managed code can receive those calls. InterfaceIsIDispatch makes it dispatch-only, so the
 * COM side calls it late-bound. ApplicationEvents_10_SinkHelper implements it and forwards each
 * call to a delegate.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImport()]
    [Guid("0006300E-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ApplicationEvents_10
    {
        
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, so no HRESULT is turned into an
        /// exception. Cancel is passed by reference, so a change the receiver makes reaches the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemSend(object Item, ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMail();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reminder(object Item);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OptionsPagesAdd(Microsoft.Office.Interop.Outlook.PropertyPages Pages);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Startup();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Quit();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AdvancedSearchComplete(Microsoft.Office.Interop.Outlook.Search SearchObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AdvancedSearchStopped(Microsoft.Office.Interop.Outlook.Search SearchObject);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MAPILogonComplete();
    }
}
#pragma warning restore 1591
