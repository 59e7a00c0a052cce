/*
 * Converts loosely typed values, such as database fields, into int, string, DateTime, bool and
 * decimal. Null and DBNull become 0, "", DateTime.MinValue or false instead of throwing.
 * ToDateTime and ToBool call CommUtil checks before converting. The byte and hex helpers encode
 * each character separately with Encoding.Default, so their output depends on the runtime's
 * default encoding.
 */
using System;

using System.Text;

namespace Utils
{
    public static class ParamUtil
    {
        public static int ToInt(this object value)
        {
            int ret = 0;
            if (value != null && value != DBNull.Value)
            {
                // Empty text becomes 0, but other text must parse: "12" gives 12, while "abc"
                // throws a FormatException.
                if (String.IsNullOrEmpty(value.ToString()))
                    ret = 0;
                else
                    ret = Convert.ToInt32(value);
            }

            return ret;
        }

        public static String ToStr(this object value)
        {
            String ret = "";
            if (value != null && value != DBNull.Value)
            {
                ret = value.ToString();
            }
            return ret;
        }

        public static DateTime ToDateTime(this object value)
        {
            DateTime ret = DateTime.MinValue;
            if (value != null && value != DBNull.Value)
            {
                // Text that CommUtil.IsLongDateTime rejects is not converted, so the result stays
                // DateTime.MinValue.
                if(CommUtil.IsLongDateTime(value.ToString()))
                    ret = Convert.ToDateTime(value);
            }

            return ret;
        }

        public static bool ToBool(this object value)
        {
            bool ret = false;

            if (value != null && value != DBNull.Value)
            {
                if (String.IsNullOrEmpty(value.ToString()))
                    ret = false;
                else if (CommUtil.IsNumber(value.ToString()))
                    ret = Convert.ToBoolean(ToInt(value));
                else
                    ret = Convert.ToBoolean(value);
            }

            return ret;
        }

        /// <summary>
        /// This method is not an extension, so it is called as ParamUtil.ToDecimal(x).
        /// </summary>
        public static decimal ToDecimal(object value)
        {
            decimal ret = 0;
            if (value != null && value != DBNull.Value)
            {
                if (String.IsNullOrEmpty(value.ToString()))
                    ret = 0;
                else
                    ret = Convert.ToDecimal(value);
            }

            return ret;
        }

        public static String byteTostring(this byte[] bytes)
        {
            String str = "";
            // TrimEnd removes trailing NUL bytes, such as the padding left in a fixed-size buffer.
            str = System.Text.Encoding.Default.GetString(bytes).TrimEnd('\0');
            return str;
        }

        public static byte[] stringTobyte(String s)
        {
            System.Collections.ArrayList alb = new System.Collections.ArrayList();
            for (int i = 0; i < s.Length; i++)
            {
                // Each character is encoded on its own and the bytes are appended in order, so
                // "AB" gives 0x41, 0x42.
                alb.AddRange(System.Text.Encoding.Default.GetBytes(s[i].ToString()));
            }

            return (Byte[])alb.ToArray(Type.GetType("System.Byte"));
        }

        public static string StrToHex(string mStr)
        {
            string hStr = "";
            for (int i = 0; i < mStr.Length; i++)
            {
                // Each character's bytes become lowercase hex with no separators, so "AB" becomes
                // "4142".
                hStr += BitConverter.ToString(System.Text.Encoding.Default.GetBytes(mStr[i].ToString())).Replace("-", "").ToLower();
            }

            return hStr;
        }

        public static string HexToStr(string mHex)
        {
            // Spaces are removed first, so "41 42" and "4142" both give "AB".
            mHex = mHex.Replace(" ", "");

            if (mHex.Length <= 0) return "";

            byte[] vBytes = new byte[mHex.Length / 2];

            // Every two hex digits make one byte. A pair that fails to parse becomes 0, so "41zz"
            // gives the bytes 0x41 and 0x00.
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2),
                               System.Globalization.NumberStyles.HexNumber,
                               null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;

            return System.Text.Encoding.Default.GetString(vBytes);
        }
    }
}
