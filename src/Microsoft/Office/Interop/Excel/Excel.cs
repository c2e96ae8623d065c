/*
 * Declares only the Excel COM members the program needs: the Application's Workbooks collection,
 * enumeration over it, and each workbook's FullName and Close. TypeIdentifier with the Excel GUIDs
 * lets these local interfaces match Excel's own types through type equivalence.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id; the custom marshaler wraps the returned
        /// enumerator as an IEnumerator so that foreach works over the workbooks.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) passes the locale id as the fourth unmanaged argument, after the three
        /// optional ones.
        /// </summary>
        [DispId(0x115), LCIDConversion(3)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);
        
        [DispId(0x121)]
        string FullName { [LCIDConversion(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
    public interface Application
    {
        [DispId(0x23c)]
        Workbooks Workbooks { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
