using System.Text;

namespace Utils
{
    /// <summary>
    /// 取汉字拼音首字母(GB2312一级汉字),其他字符原样大写
    /// </summary>
    public class ChineseCode
    {
        private static readonly int[] areaCode = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 拼音首字母
        /// </summary>
        public string EnTxt { get; private set; }

        public ChineseCode(string chinese)
        {
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in chinese ?? "")
            {
                byte[] b = gb.GetBytes(c.ToString());
                char py = char.ToUpper(c);
                if (b.Length == 2)
                {
                    int code = b[0] * 256 + b[1];
                    for (int i = 0; i < letters.Length; i++)
                        if (code >= areaCode[i] && code < areaCode[i + 1])
                            py = letters[i];
                }
                sb.Append(py);
            }
            EnTxt = sb.ToString();
        }
    }
}
