/*
 * Keeps the table of supported lock kinds, each key mapped to a display name, and hands it out as
 * an array of entries. The keys "DiJiErLock" and "KAMAVALock" match the ini section names that
 * those lock classes read.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace MyLockDll
{
    public class LockConfig
    {
        public static void GetClassName(string code, out string ClassName, out string iniPath)
        {
            ClassName = "";
            iniPath = "";
        }
    }

    public class LockList : Hashtable
    {
        public LockList()
        {
            Add("DiJiErLock", "第吉尔");
            Add("DijiErLockTCrd", "第吉尔TCard");
            Add("KAMAVALock", "固丽KAMAVAT307");
            Add("BiDaMF1S50", "必达MFV5.0");
            Add("BiDaMF1V57", "必达MFV5.7");
            Add("MakeCard", "智能门锁4.0");
        }
        /// <summary>
        /// The entries come out in Hashtable enumeration order, not in the order of the Add calls.
        /// A duplicate key in the constructor would make Add throw.
        /// </summary>
        public DictionaryEntry[] ToDic()
        {
            DictionaryEntry[] objs = new DictionaryEntry[this.Count];
            this.CopyTo(objs, 0);
            return objs;
        }
    }
}
