/*
 * Declares a COM-imported coclass with no class interface; the runtime routes its single extern
 * Delete to the COM object.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0006105C-0000-0000-C000-000000000046")]
    public partial class UserDefinedPropertyClass : _UserDefinedProperty, UserDefinedProperty
    {
        /// <summary>
        /// 0xFC0B is 64523 in decimal.
        /// </summary>
        [DispId(0xFC0B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
    }
}
