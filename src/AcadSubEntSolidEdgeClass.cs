/*
 * Binds a COM class, found by its CLSID, to .NET so that calling OnModified runs the COM object's
 * method at dispatch ID 1024.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("76681FA4-070A-407B-91AF-84418A2ED76F"), ClassInterface(ClassInterfaceType.None)]
    public class AcadSubEntSolidEdgeClass : IAcadSubEntSolidEdge, AcadSubEntSolidEdge
    {
        // Methods:
        [DispId(1024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
}
