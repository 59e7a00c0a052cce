using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Utils
{
    /// <summary>
    /// INI配置文件读写,默认为程序目录下的Hotel.ini
    /// </summary>
    public class IniHelper
    {
        private string path;

        public IniHelper()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotel.ini"))
        {
        }

        public IniHelper(string path)
        {
            this.path = path;
        }

        public bool ExistINIFile()
        {
            return File.Exists(path);
        }

        /// <summary>
        /// 读取值,没有该项时返回NoConfigValue
        /// </summary>
        public string ReadValue(string section, string key, string NoConfigValue = "")
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            if (i < 0)
                return NoConfigValue;
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入值,没有该节或该项时添加
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            if (i >= 0)
                lines[i] = key + "=" + value;
            else
            {
                int s = lines.FindIndex(l => IsSection(l, section));
                if (s < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                    lines.Insert(s + 1, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        private List<string> ReadLines()
        {
            return ExistINIFile() ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]")
                && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 查找节中某项所在行,没有时返回-1
        /// </summary>
        private static int Find(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                    inSection = IsSection(line, section);
                else if (inSection && line.IndexOf('=') > 0
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
