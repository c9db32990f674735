/*
 * Declares OlkComboBox as an interface with no members of its own, so it exposes only what
 * _OlkComboBox declares.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface OlkComboBox : _OlkComboBox
    {
    }
}
#pragma warning restore 1591
