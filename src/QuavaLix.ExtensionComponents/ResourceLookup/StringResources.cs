using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace QuavaLix.ExtensionComponents.ResourceLookup
{
    /// <summary>
    /// 字符串表（嵌入资源 Strings.json：编号 → 文本）
    /// </summary>
    public static class StringResources
    {
        private static readonly object SyncRoot = new object();
        private static Dictionary<int, string> table;

        /// <summary>
        /// 加载字符串表（只加载一次）
        /// </summary>
        public static void Load()
        {
            lock (SyncRoot)
            {
                if (table != null)
                    return;
                using (var stream = typeof(StringResources).Assembly.GetManifestResourceStream("QuavaLix.Strings.json"))
                using (var reader = new StreamReader(stream))
                {
                    table = JsonConvert.DeserializeObject<Dictionary<int, string>>(reader.ReadToEnd());
                }
            }
        }

        public static string GetString(int id)
        {
            Load();
            return table[id];
        }
    }
}
