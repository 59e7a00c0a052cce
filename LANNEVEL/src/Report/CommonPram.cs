/*
 * Holds one name and value pair of strings, exposed through properties that read and write their
 * backing fields without checks.
 */
using System;
namespace LANNEVEL.Report
{
    /**
     * 用于存储Common中参数（临时）
     */
    public class CommonPram {
        /** 参数名称 */
        private String _strName;
        /** 参数值 */
        private String _strValue;

        public String strName {
            get { return _strName; }
            set { _strName = value; }
        }


        /// <summary>
        /// Like strName, this returns null until a value is assigned.
        /// </summary>
        public String strValue {
            get { return _strValue; }
            set { _strValue = value; }
        }
    }
}
