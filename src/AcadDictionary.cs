/*
 * Declares an empty COM interface that surfaces return as their extension dictionary.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace ValteNor
{
    [ComImport, Guid("355B7405-0D42-47BC-A221-D26F22C69564")]
    public interface AcadDictionary
    {
    }
}
