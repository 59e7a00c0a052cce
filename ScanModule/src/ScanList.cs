/*
 * Hashtable of the available scanner kinds, each keyed and valued by the same name.
 */
using System;
using System.Collections.Generic;
using Utils;
namespace ScanModule
{
    /// <summary>
    /// 扫描类列表
    /// </summary>
    public class ScanList : System.Collections.Hashtable
    {
        public ScanList()
        {
            this.Add("Scan", "Scan");//一般扫描
            this.Add("GXScan", "GXScan");//公安
        }
        public System.Collections.DictionaryEntry[] ToDic()
        {
            System.Collections.DictionaryEntry[] da = new System.Collections.DictionaryEntry[this.Count];
            // Entries come out in hashtable order, not the order they were added.
            this.CopyTo(da, 0);
            return da;
        }
    }
}
