/*
 * Maps a COM class, identified by its GUID, onto .NET; its single extern OnModified call goes
 * straight to the COM object at dispatch ID 1024.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("18FF635E-8088-4A9C-922E-7BFE0776B7E9"), ClassInterface(ClassInterfaceType.None)]
    public class AcadSubEntSolidVertexClass : IAcadSubEntSolidVertex, AcadSubEntSolidVertex
    {
        // Methods:
        [DispId(1024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
}
