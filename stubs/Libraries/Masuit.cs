// Stand-in for Masuit.Tools (not served by any registry here): RSA decryption with an XML private key.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Masuit.Tools.Security
{
    public static class RsaCrypt
    {
        public static string RSADecrypt(string text, string privateKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKey);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }
    }
}
