/*
 * Supplies static helpers for three jobs: converting objects and DataTables to and from JSON,
 * editing strings that hold delimiter-separated items, and building parenthesized value lists for
 * SQL. JsonHelper uses two serializers. The data contract pair catches serialization errors and
 * returns an empty string or default(T); the JavaScriptSerializer methods have no catch and let
 * errors through. StringUtil reads a string as items separated by a delimiter t; the plain-named
 * methods compare without regard to case, while those ending in P compare case-sensitively. The
 * pingSQL overloads differ in item type; the ArrayList and List<string> ones send numeric types
 * through ToNumericLiteral, while the int one writes ints directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Management;
using Microsoft.Win32;


namespace Utils
{
    /// <summary>
    /// Json辅助操作类
    /// </summary>
    public class JsonHelper
    {
        #region 序列化和反序列化
        /// <summary>
        /// WCF服务方法中调用(使用的是WCF中自带DataContractJsonSerializer将对象序列化成json) 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string JsonSerializer<T>(T obj)
        {
            // The serializer is built for typeof(T), and the stream bytes are decoded as UTF-8;
            // any exception during serialization yields an empty string instead of reaching the
            // caller.
            string jsonString = string.Empty;
            try
            {
                DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
                using (MemoryStream stream = new MemoryStream())
                {
                    json.WriteObject(stream, obj);
                    jsonString = Encoding.UTF8.GetString(stream.ToArray());
                }
            }
            catch
            {
                jsonString = string.Empty;
            }
            return jsonString;
        }

        /// <summary>
        /// json字符串反序列化成指定的对象(使用DataContractJsonSerializer)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public static T JsonDeserialize<T>(string jsonString)
        {
            // The instance exists only so obj.GetType() can choose the serializer type; for a
            // reference type T it needs a parameterless constructor, and since this runs outside
            // the try, a failure here is thrown to the caller.
            T obj = Activator.CreateInstance<T>();
            try
            {
                // A null jsonString makes GetBytes throw inside the try, so null input, malformed
                // JSON and a type mismatch all end as default(T).
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
                {
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
                    T jsonObject = (T)serializer.ReadObject(ms);
                    ms.Close();
                    return jsonObject;
                }
            }
            catch 
            {
                return default(T);
            }
        }
        #endregion

        /// <summary>
        /// 生成Json格式
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DataTableToJson(DataTable dt)
        {
           // No table or a table with no rows gives the two-character text "" (a JSON empty
           // string), not an empty array.
           if (dt == null || dt.Rows.Count == 0) { return "\"\""; }
           System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Dictionary<string, object>> list =  new List<Dictionary<string, object>>();
            Dictionary<string, object> result;
            foreach (DataRow r in dt.Rows)
            {
                result = new Dictionary<string, object>();
                foreach (DataColumn c in dt.Columns)
                {
                    // Every cell is stored through ToString, so numbers and dates come out as JSON
                    // strings and DBNull as an empty string; a row with Id 1 and Name a gives
                    // [{"Id":"1","Name":"a"}].
                    result.Add(c.ColumnName, r[c].ToString());
                }
                list.Add(result);
            }
            return jsSerializer.Serialize(list);
        }

        #region 序列化和反序列化

        /// <summary>
        /// 对象序列化成json字符串
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns></returns>
        public static string ObjectToJson(object obj)
        {
            // Null gives an empty string, not the JSON literal null.
            if (obj == null) return string.Empty;

            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return jsSerializer.Serialize(obj);
        }

        /// <summary>
        /// Json数据格式 反序列化
        /// </summary>
        /// <param name="json">json数据</param>
        /// <returns></returns>
        public static object JsonToObject(string json)
        {
            // Null or empty input returns null; text that isn't valid JSON throws, as there is no
            // catch here.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // The untyped result is a Dictionary<string, object> for a JSON object and an object[]
            // for an array, nested the same way.
            return jsSerializer.DeserializeObject(json);
        }

        /// <summary>
        /// json字符串成指定的对象
        /// </summary>
        /// <typeparam name="T">指定的类</typeparam>
        /// <param name="json">json格式字符串</param>
        /// <returns>指定类的对象</returns>
        public static T JsonToObject<T>(string json) 
        {
            // Unlike JsonDeserialize<T>, errors from malformed JSON or a type mismatch reach the
            // caller; only null or empty input short-circuits to default(T).
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }

            System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return jsSerializer.Deserialize<T>(json);
        }

        #endregion
    }
    public static class StringUtil
    {
        public static int Cnts(string s, string t)            //变量示例数
        {
            // Both strings are lowercased, then hits are counted from 1, so the result is the hit
            // count plus one, the number of t-separated items: "A,b,c" with "," gives 3. Each
            // search resumes one character after the last hit, so overlapping hits count: "aaa"
            // with "aa" gives 3.
            s = s.ToLower();
            t = t.ToLower();
            int i = 1;
            for (int index = s.IndexOf(t, 0); index >= 0; index = s.IndexOf(t, index + 1)) { i++; }
            return i;
        }
        public static int CntsP(string s, string t)            //变量示例数
        {
            // Same count as Cnts, but case-sensitive.
            int i = 1;
            for (int index = s.IndexOf(t, 0); index >= 0; index = s.IndexOf(t, index + 1)) { i++; }
            return i;
        }
        public static string Subs(string s, string t, int index)        //截取字符串
        {
            // Returns the index-th item, counting from 1, of s split by t; t is matched without
            // regard to case on the lowered copy, while the text is cut from SRetun, which keeps
            // the original case. An index below 1 gives an empty string.
            if (index < 1) return "";
            string SRetun = s;
            s = s.ToLower();
            t = t.ToLower();
            int iPos = 0;
            int iFind = 0;
            int Position = s.IndexOf(t, 0);
            while (Position >= 0)
            {

                iFind++;
                if (iFind == index)
                {
                    return SRetun.Substring(iPos, Position - iPos);
                }
                // Matches don't overlap here: the next search starts after the whole delimiter.
                iPos = Position + t.Length;
                Position = s.IndexOf(t, iPos);
            }
            // After the loop iPos is where the text after the last delimiter begins; with "A,B,C"
            // and ",", index 3 returns "C", and index 4 returns an empty string because only two
            // delimiters were found.
            if (iFind < index - 1) return "";

            return SRetun.Substring(iPos);
        }
        public static string SubsP(string s, string t, int index)        //截取字符串大消息
        {
            // Same walk as Subs, but the search and the cut both run on s as given, so the
            // delimiter match is case-sensitive.
            if (index < 1) return "";
            s.ToLower();
            t.ToLower();
            int iPos = 0;
            int iFind = 0;
            int Position = s.IndexOf(t, 0);
            while (Position >= 0)
            {

                iFind++;
                if (iFind == index)
                {
                    return s.Substring(iPos, Position - iPos);
                }
                iPos = Position + t.Length;
               Position = s.IndexOf(t, iPos);
            }
            if (iFind < index - 1) return "";

            return s.Substring(iPos);
        }
        public static bool Exclude(ref string s, string t, string r)            //从字符串中排除参照字符串
        {
            // Wrapping both s and r in t makes only a whole item match, so r "b" won't hit inside
            // item "bb"; the comparison is case-insensitive, while the cut is made on the original
            // s.
            string t1 = t.ToLower();
            string s1 = s.ToLower();
            string r1 = r.ToLower();
            s1 = t1 + s1 + t1;
            r1 = t1 + r1 + t1;
            int iPos = s1.IndexOf(r1, 0);
            if (iPos < 0) return false;
            // An offset in s1 minus t1.Length is the same offset in s. Trace "a,b,c", ",", "b": s1
            // ",a,b,c,", r1 ",b,", iPos 2, giving "a" + ",c" = "a,c". At iPos 0 the first item
            // goes with its trailing separator, and a lone item empties s. Only the first matching
            // item is removed; false means r wasn't an item.
            if (iPos == 0)
                if (s1 == r1) s = "";
                else s = s.Substring(iPos - t1.Length + r1.Length);
            else s = s.Substring(0, iPos -t1.Length) + s.Substring(iPos - t1.Length + r1.Length - t1.Length);
            return true;
        }
        public static bool ExcludeP(ref string s, string t, string r)            //从字符串中排除参照字符串大消息
        {
            // Case-sensitive form of Exclude, with the same offset arithmetic.
            string t1 = t;
            string s1 = t1 + s + t1;
            string r1 = t1 + r + t1;
            int iPos = s1.IndexOf(r1, 0);
            if (iPos < 0) return false;
            if (iPos == 0)
                if (s == r) s = "";
                else s = s.Substring(iPos - t1.Length + r1.Length);
            else s = s.Substring(0, iPos - t1.Length) + s.Substring(iPos - t1.Length + r1.Length - t1.Length);
            return true;
        }
        public static bool Include(ref string s, string t, string r)            //向字符串中包含参照字符串
        {
            // Appends r as a new last item unless it already appears as a whole item, compared
            // without regard to case: "a,b" with "," and "c" becomes "a,b,c", while "A" isn't
            // added to "a,b". Returns true only when s changed.
            string t1 = t.ToLower();
            string s1 = s.ToLower();
            string r1 = r.ToLower();
            s1 = t1 + s1 + t1;
            r1 = t1 + r1 + t1;
            int iPos = s1.IndexOf(r1, 0);
            if (iPos < 0)
            {
                // An empty list takes r alone, so no leading separator appears.
                if (s != "") s = s + t + r; else s = r;
                return true;
            }
            else return false;
        }
        public static bool IncludeP(ref string s, string t, string r)            //向字符串中包含参照字符串大消息
        {
            // Case-sensitive form of Include.
            string t1 = t;
            string s1 = t1 + s + t1;
            string r1 = t1 + r + t1;
            int iPos = s1.IndexOf(r1, 0);
            if (iPos < 0)
            {
                if (s != "") s = s + t + r; else s = r;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 拼接Sql，用于ID传参的时候
        /// </summary>
        /// <param name="al">增加Id的list</param>
        /// <param name="type">类型：string、int、decimal等</param>
        /// <returns></returns>
        public static string pingSQL(ArrayList al, string type)
        {
            // Builds a parenthesized, comma-separated list of literals, such as for a SQL IN
            // clause; an empty list yields "()". A value gets the ", " prefix only once str
            // already holds an earlier value.
            string str = "";


            for (int i = 0; i < al.Count; i++)
            {
                switch (type)
                {
                    case "string":
                        if (str == "")
                        {
                            // Single quotes are doubled inside the quoted literal: O'Neil becomes
                            // 'O''Neil'.
                            str = "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        break;
                    case "int":
                    case "decimal":
                    case "long":
                        if (str == "")
                        {
                            // Numeric type names go through ToNumericLiteral, so each item must
                            // parse as a number or an exception is thrown and no list is returned.
                            str = ToNumericLiteral(al[i]);
                        }
                        else
                        {
                            str = str + ", " + ToNumericLiteral(al[i]);
                        }
                        break;
                    case "datetime":
                        if (str == "")
                        {
                            // Convert.ToDateTime reads string items with the current culture; the
                            // result is written as a quoted yyyy-MM-dd HH:mm:ss literal.
                            str = "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        break;
                    // Any other type name is handled like "string".
                    default:
                        if (str == "")
                        {
                            str = "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        break;
                }
            }
            str = "(" + str + ")";
            return str;
        }

        /// <summary>
        /// 拼接Sql，用于ID传参的时候
        /// </summary>
        /// <param name="al">增加Id的list</param>
        /// <param name="type">类型：string、int、decimal等</param>
        /// <returns></returns>
        public static string pingSQL(List<string> al, string type)
        {
            // Same output rules as the ArrayList overload, with the items already strings.
            string str = "";


            for (int i = 0; i < al.Count; i++)
            {
                switch (type)
                {
                    case "string":
                        if (str == "")
                        {
                            str = "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        break;
                    case "int":
                    case "decimal":
                    case "long":
                        if (str == "")
                        {
                            str = ToNumericLiteral(al[i]);
                        }
                        else
                        {
                            str = str + ", " + ToNumericLiteral(al[i]);
                        }
                        break;
                    case "datetime":
                        if (str == "")
                        {
                            str = "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        break;
                    default:
                        if (str == "")
                        {
                            str = "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString().Replace("'", "''") + "'";
                        }
                        break;
                }
            }
            str = "(" + str + ")";
            return str;
        }

        public static string pingSQL(List<int> al, string type)
        {
            // Ints need no quote escaping, so "string" and unknown type names just quote each
            // number: [1, 2] gives ('1', '2'), while "int" gives (1, 2).
            string str = "";


            for (int i = 0; i < al.Count; i++)
            {
                switch (type)
                {
                    case "string":
                        if (str == "")
                        {
                            str = "'" + al[i].ToString() + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString() + "'";
                        }
                        break;
                    case "int":
                    case "decimal":
                    case "long":
                        if (str == "")
                        {
                            str = al[i].ToString();
                        }
                        else
                        {
                            str = str + ", " + al[i].ToString();
                        }
                        break;
                    case "datetime":
                        if (str == "")
                        {
                            str = "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + Convert.ToDateTime(al[i]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        }
                        break;
                    default:
                        if (str == "")
                        {
                            str = "'" + al[i].ToString() + "'";
                        }
                        else
                        {
                            str = str + ", " + "'" + al[i].ToString() + "'";
                        }
                        break;
                }
            }
            str = "(" + str + ")";
            return str;
        }

        private static string ToNumericLiteral(object value)
        {
            // The value is taken as invariant text, parsed as decimal allowing surrounding white
            // space, a sign, a decimal point and an exponent but no thousands separator, then
            // written back invariantly. " 2.50" gives 2.50 since decimal keeps its scale, "1e3"
            // gives 1000, "1,000" or "abc" throws FormatException, and magnitudes beyond decimal's
            // range throw OverflowException.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal number = decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
    }
}
