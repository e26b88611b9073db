using System;
using System.Text;

namespace QuavaLix.ERP.Windows.Util
{
    public static class Crypto
    {
        public static string Base64Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
