/*
 * Declares a COM-imported class whose only member, OnModified, runs no managed code and is routed
 * by the runtime to dispatch ID 1024.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("F485F5D7-2DA4-49CD-91D2-B838AF974EB9"), ClassInterface(ClassInterfaceType.None)]
    public class AcadSubEntSolidFaceClass : IAcadSubEntSolidFace, AcadSubEntSolidFace
    {
        // Methods:
        [DispId(1024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
}
