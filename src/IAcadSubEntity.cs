using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("62BBDC29-E3AE-4BD4-83D9-581A1638E13F")]
    public interface IAcadSubEntity
    {
        // Methods:
        [DispId(1024)]
        void OnModified();
    }

    /// <summary>
    /// This shares its base interface's GUID. CoClass names the class that new on this interface
    /// creates.
    /// </summary>
    [ComImport, Guid("62BBDC29-E3AE-4BD4-83D9-581A1638E13F"), CoClass(typeof(AcadSubEntityClass))]
    public interface AcadSubEntity : IAcadSubEntity
    {
    }

    /// <summary>
    /// The sub-entity interfaces declare nothing of their own. OnModified comes only from
    /// IAcadSubEntity.
    /// </summary>
    [ComImport, Guid("02D0E39B-C5EB-43AF-A1A2-84F31A1F6C6E")]
    public interface IAcadSubEntSolidEdge : IAcadSubEntity
    {
    }

    [ComImport, Guid("02D0E39B-C5EB-43AF-A1A2-84F31A1F6C6E"), CoClass(typeof(AcadSubEntSolidEdgeClass))]
    public interface AcadSubEntSolidEdge : IAcadSubEntSolidEdge
    {
    }

    [ComImport, Guid("887EF42F-C0CD-413A-9BA5-8EA1C0CE03A8")]
    public interface IAcadSubEntSolidFace : IAcadSubEntity
    {
    }

    [ComImport, Guid("887EF42F-C0CD-413A-9BA5-8EA1C0CE03A8"), CoClass(typeof(AcadSubEntSolidFaceClass))]
    public interface AcadSubEntSolidFace : IAcadSubEntSolidFace
    {
    }

    [ComImport, Guid("2292EC5B-C7A1-4B75-AA6E-B9068250E81B")]
    public interface IAcadSubEntSolidVertex : IAcadSubEntity
    {
    }

    [ComImport, Guid("2292EC5B-C7A1-4B75-AA6E-B9068250E81B"), CoClass(typeof(AcadSubEntSolidVertexClass))]
    public interface AcadSubEntSolidVertex : IAcadSubEntSolidVertex
    {
    }
}
