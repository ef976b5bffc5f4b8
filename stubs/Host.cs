// A plain stand-in for the CAD host, which can't be had here: it hands its objects to a caller
// as the library's classes, so every call goes through COM as with the real host.
using System;
using System.Runtime.InteropServices;

namespace StandIn
{
    public static class Host
    {
        public static T Hand<T>(object hostObject)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(hostObject);
            try { return (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(T)); }
            finally { Marshal.Release(unknown); }
        }
    }
}
