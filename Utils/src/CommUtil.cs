using System;
using System.Data;

namespace Utils
{
    /// <summary>
    /// 常用判断与转换
    /// </summary>
    public static class CommUtil
    {
        /// <summary>
        /// 是否为日期时间
        /// </summary>
        public static bool IsLongDateTime(string str)
        {
            DateTime dt;
            return DateTime.TryParse(str, out dt);
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        public static bool IsNumber(string str)
        {
            decimal d;
            return decimal.TryParse(str, out d);
        }

        /// <summary>
        /// 单引号转为两个单引号,用于拼SQL
        /// </summary>
        public static string ReplaceStr(string str)
        {
            return str.Replace("'", "''");
        }

        /// <summary>
        /// 按条件复制表中的行到新表
        /// </summary>
        public static DataTable CopyToDataTable(DataTable dt, string filter)
        {
            DataTable ret = dt.Clone();
            foreach (DataRow dr in dt.Select(filter))
                ret.ImportRow(dr);
            return ret;
        }
    }
}
