/*
 * Carries a single Delete call on a user-defined property.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public interface _UserDefinedProperty
    {
        
        /// <summary>
        /// 0xFC0B is 64523, not the 61514 that Delete uses on the item interfaces.
        /// </summary>
        [DispId(0xFC0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
    }
}
#pragma warning restore 1591
