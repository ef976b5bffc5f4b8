// A plain stand-in for the CAD host's sub-entity of a solid: it counts the modified notices it gets.
using ValteNor;

namespace StandIn
{
    public class SubEntity : IAcadSubEntSolidEdge, IAcadSubEntSolidFace, IAcadSubEntSolidVertex
    {
        public int Notices;

        public void OnModified() => Notices++;
    }
}
