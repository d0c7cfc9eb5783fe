/*
 * Hashes text with MD5 over its UTF-8 bytes and formats the digest as hex. Each of the 16 digest
 * bytes becomes two lowercase digits via "x2", for example byte 10 gives "0a", which yields 32
 * characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace UserAuthority.Common
{
    public static class Mtd
    {
        /// <summary>
        /// MD5加密，返回32位小写十六进制
        /// </summary>
        public static string md5(string pText)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(pText)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
