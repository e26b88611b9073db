using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace QuavaLix.ERP.Windows
{
    /// <summary>
    /// INI 配置文件读写（托管实现，folder 为 null 时为程序目录）
    /// </summary>
    public static class ConfigFileUtil
    {
        public static long WriteConfigFile(string section, string key, string value, string folder, string file)
        {
            try
            {
                string path = GetConfigFilePath(folder, file);
                var lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
                int sectionEnd;
                int index = FindKey(lines, section, key, out sectionEnd);
                if (index >= 0)
                {
                    lines[index] = key + "=" + value;
                }
                else if (sectionEnd >= 0)
                {
                    lines.Insert(sectionEnd, key + "=" + value);
                }
                else
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                File.WriteAllLines(path, lines, new UTF8Encoding(false));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static string GetConfigFileInfo(string section, string key, int size, string defaultValue, string folder, string file)
        {
            string value = defaultValue ?? string.Empty;
            string path = GetConfigFilePath(folder, file);
            if (File.Exists(path))
            {
                var lines = new List<string>(File.ReadAllLines(path, Encoding.UTF8));
                int sectionEnd;
                int index = FindKey(lines, section, key, out sectionEnd);
                if (index >= 0)
                {
                    value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
                }
            }
            return value.Length < size ? value : value.Substring(0, Math.Max(size - 1, 0));
        }

        private static string GetConfigFilePath(string folder, string file)
        {
            return Path.Combine(folder ?? AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>
        /// 查找键所在行；sectionEnd 为该节最后一个非空行之后的位置，没有该节时为 -1
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (inSection)
                        return -1;
                    inSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        sectionEnd = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return i;
                    sectionEnd = i + 1;
                }
            }
            return -1;
        }
    }
}
