/*
 * Exposes a COM object's custom key/value string pairs to .NET: NumCustomInfo gives the count, and
 * pairs can be read, set, added or removed either by position or by key. Every string crosses the
 * boundary as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("441539A4-1E53-4971-BC20-CCD747618D2F"), ClassInterface(ClassInterfaceType.None)]
    public class AcadSummaryInfoClass : IAcadSummaryInfo, AcadSummaryInfo
    {
        // Methods:
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NumCustomInfo();
        /// <summary>
        /// Key and value both come back as out BSTRs, so one call fetches a whole pair; the index
        /// goes to the COM object unchecked, and that object decides which range it accepts.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomByIndex([In] int Index, [Out, MarshalAs(UnmanagedType.BStr)] out string pKey, [Out, MarshalAs(UnmanagedType.BStr)] out string pValue);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key, [Out, MarshalAs(UnmanagedType.BStr)] out string pValue);
        /// <summary>
        /// Replaces both the key and the value at one position in a single call.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByIndex([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Nothing on the .NET side checks for an existing key, so any handling of duplicates is
        /// the COM object's own.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCustomInfo([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCustomByIndex([In] int Index);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCustomByKey([In, MarshalAs(UnmanagedType.BStr)] string key);
    }
}
