using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    /// <summary>
    /// The event source interface that the surface classes name; they declare no events.
    /// </summary>
    [ComImport, Guid("8DBABC67-C707-4B99-97BB-6BC95ACE846A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAcadObjectEvents
    {
    }

    public interface IAcadObjectEvents_Event
    {
    }
}
