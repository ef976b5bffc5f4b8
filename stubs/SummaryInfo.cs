// A plain stand-in for the CAD host's summary info: an ordered list of custom keys and values.
using System;
using System.Collections.Generic;
using ValteNor;

namespace StandIn
{
    public class SummaryInfo : IAcadSummaryInfo
    {
        readonly List<string[]> entries = new List<string[]>();

        string[] At(int index)
        {
            if (index < 0 || index >= entries.Count) throw new ArgumentException("No custom property at index " + index);
            return entries[index];
        }

        string[] Find(string key)
        {
            string[] entry = entries.Find(e => e[0] == key);
            if (entry == null) throw new ArgumentException("No custom property " + key);
            return entry;
        }

        public int NumCustomInfo() => entries.Count;
        public void GetCustomByIndex(int Index, out string pKey, out string pValue) { string[] e = At(Index); pKey = e[0]; pValue = e[1]; }
        public void GetCustomByKey(string key, out string pValue) => pValue = Find(key)[1];
        public void SetCustomByIndex(int Index, string key, string Value) { string[] e = At(Index); e[0] = key; e[1] = Value; }
        public void SetCustomByKey(string key, string Value) => Find(key)[1] = Value;
        public void AddCustomInfo(string key, string Value) => entries.Add(new[] { key, Value });
        public void RemoveCustomByIndex(int Index) => entries.Remove(At(Index));
        public void RemoveCustomByKey(string key) => entries.Remove(Find(key));
    }
}
