using System;
using System.Collections.Generic;
using System.IO;

namespace GL_PublicClass.ItemClass
{
    /// <summary>
    /// 配置文件 UserData/Config.ini（程序目录下的INI文本，节名与键名不区分大小写）
    /// </summary>
    public class ConfigIniClass
    {
        /// <summary>
        /// A relative path, resolved against the current working directory; Write does not create
        /// the UserData folder.
        /// </summary>
        private string iniPath = "UserData/Config.ini";

        #region 读取
        /// <summary>
        /// 读取配置，没有文件、节或键时返回空字符串
        /// </summary>
        public string ReadValue(string section, string key)
        {
            if (!File.Exists(iniPath)) return "";
            // Null until the first [section] header, so keys above any header never match, because
            // Same rejects null.
            string nowSection = null;
            foreach (string line in File.ReadAllLines(iniPath))
            {
                string str = line.Trim();
                if (str.StartsWith("[") && str.EndsWith("]"))
                {
                    nowSection = str.Substring(1, str.Length - 2).Trim();
                }
                else if (Same(nowSection, section) && Same(KeyOf(str), key))
                {
                    // The first matching key wins, and everything after its first '=' is the
                    // value, so "a=b=c" read for key "a" gives "b=c".
                    return str.Substring(str.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }
        #endregion

        #region 写入
        /// <summary>
        /// 写入配置，没有的节或键会添加，有的键会替换
        /// </summary>
        public void Write(string section, string key, string value)
        {
            List<string> lines = File.Exists(iniPath) ? new List<string>(File.ReadAllLines(iniPath)) : new List<string>();
            string nowSection = null;
            // Tracks the line after the last non-blank line of the target section, so a new key
            // goes at the end of that section rather than after its trailing blank lines. If the
            // section header appears twice, the later one decides where the key goes.
            int insert = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string str = lines[i].Trim();
                if (str.StartsWith("[") && str.EndsWith("]"))
                {
                    nowSection = str.Substring(1, str.Length - 2).Trim();
                    if (Same(nowSection, section)) insert = i + 1;
                }
                else if (Same(nowSection, section))
                {
                    if (Same(KeyOf(str), key))
                    {
                        // The whole line is rewritten with the key as passed, so its spelling and
                        // case replace the stored ones.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(iniPath, lines.ToArray());
                        return;
                    }
                    if (str != "") insert = i + 1;
                }
            }
            if (insert < 0)
            {
                // When the section does not exist yet, it is appended at the end of the file, with
                // the key directly below it.
                lines.Add("[" + section + "]");
                insert = lines.Count;
            }
            lines.Insert(insert, key + "=" + value);
            File.WriteAllLines(iniPath, lines.ToArray());
        }
        #endregion

        private static string KeyOf(string line)
        {
            int i = line.IndexOf('=');
            // i > 0 rejects lines without '=' and lines starting with '=', so an empty key never
            // matches.
            return i > 0 ? line.Substring(0, i).Trim() : null;
        }

        private static bool Same(string a, string b)
        {
            // Null never matches anything, not even another null.
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
