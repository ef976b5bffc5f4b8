/*
 * Declares the COM interface for a list of custom key and value properties, reached by index or by
 * key at dispatch IDs 9 to 16, and its CoClass twin with the same GUID. Strings cross as BSTRs,
 * and the getters hand back their results through out parameters rather than return values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("AFF05C59-C784-4D86-BF9B-B8C4C4D8DC36")]
    public interface IAcadSummaryInfo
    {
        // Methods:
        [DispId(9)]
        int NumCustomInfo();
        [DispId(10)]
        void GetCustomByIndex([In] int Index, [Out, MarshalAs(UnmanagedType.BStr)] out string pKey, [Out, MarshalAs(UnmanagedType.BStr)] out string pValue);
        [DispId(11)]
        void GetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key, [Out, MarshalAs(UnmanagedType.BStr)] out string pValue);
        [DispId(12)]
        void SetCustomByIndex([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(13)]
        void SetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(14)]
        void AddCustomInfo([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(15)]
        void RemoveCustomByIndex([In] int Index);
        [DispId(16)]
        void RemoveCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key);
    }

    [ComImport, Guid("AFF05C59-C784-4D86-BF9B-B8C4C4D8DC36"), CoClass(typeof(AcadSummaryInfoClass))]
    public interface AcadSummaryInfo : IAcadSummaryInfo
    {
    }
}
