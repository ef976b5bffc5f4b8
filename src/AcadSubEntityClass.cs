/*
 * Imports a COM class by CLSID; OnModified has no managed body, so each call reaches the COM
 * object's member with dispatch ID 1024.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("A7A6090B-FF70-4B6A-B779-67633557327C"), ClassInterface(ClassInterfaceType.None)]
    public class AcadSubEntityClass : IAcadSubEntity, AcadSubEntity
    {
        // Methods:
        [DispId(1024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
}
