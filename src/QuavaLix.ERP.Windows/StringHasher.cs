namespace QuavaLix.ERP.Windows
{
    public static class StringHasher
    {
        /// <summary>
        /// 32位 FNV-1a 哈希
        /// </summary>
        public static uint ComputeStringHash(string text)
        {
            uint hash = 2166136261u;
            if (text != null)
            {
                foreach (char c in text)
                {
                    hash = (c ^ hash) * 16777619u;
                }
            }
            return hash;
        }
    }
}
