/*
 * Receives bar shortcut event callbacks from COM and forwards each one to the matching delegate
 * field, if that field is set. One helper serves one subscription and keeps its own cookie.
 */
namespace Microsoft.Office.Interop.Outlook;

using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Hidden in type libraries, with no generated class interface, so COM reaches this class only
/// through the event interface it implements.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class OutlookBarShortcutsEvents_SinkHelper : OutlookBarShortcutsEvents
{
    public OutlookBarShortcutsEvents_ShortcutAddEventHandler m_ShortcutAddDelegate;
    
    public OutlookBarShortcutsEvents_BeforeShortcutAddEventHandler m_BeforeShortcutAddDelegate;
    
    public OutlookBarShortcutsEvents_BeforeShortcutRemoveEventHandler m_BeforeShortcutRemoveDelegate;
    
    /// <summary>
    /// Cookie from the Advise call that registered this helper, kept so that Unadvise can end this
    /// subscription.
    /// </summary>
    public int m_dwCookie;
    
    public void ShortcutAdd(OutlookBarShortcut Shortcut)
    {
        if (m_ShortcutAddDelegate != null)
        {
            m_ShortcutAddDelegate(Shortcut);
        }
    }
    
    /// <summary>
    /// Cancel is passed by reference, so a handler that sets it sends the new value back to the COM
    /// caller. With no delegate set, the value is left as received.
    /// </summary>
    public void BeforeShortcutAdd(ref bool Cancel)
    {
        if (m_BeforeShortcutAddDelegate != null)
        {
            m_BeforeShortcutAddDelegate(ref Cancel);
        }
    }
    
    public void BeforeShortcutRemove(OutlookBarShortcut Shortcut, ref bool Cancel)
    {
        if (m_BeforeShortcutRemoveDelegate != null)
        {
            m_BeforeShortcutRemoveDelegate(Shortcut, ref Cancel);
        }
    }
    
    /// <summary>
    /// Internal, so only code in this assembly can create helpers.
    /// </summary>
    internal OutlookBarShortcutsEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_ShortcutAddDelegate = null;
        m_BeforeShortcutAddDelegate = null;
        m_BeforeShortcutRemoveDelegate = null;
    }
}
