using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Class for hashing methods
    /// </summary>
    [ComVisible(false)]
    public sealed class MD5Helper
    {
        /// <summary>
        /// Calculates a hash value for a string.
        /// </summary>
        /// <param name="str">The string.</param>
        /// <returns>The hash value.</returns>
        public static string GetMD5Hash(string str)
        {
            Check.ArgumentNotNullOrEmptyString(str, "str");
            // UTF-8 encoding keeps every character distinct and matches ASCII for ASCII-only strings.
            return GetMD5Hash(Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// Calculates a hash value for a byte array.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The hash value.</returns>
        public static string GetMD5Hash(byte[] value)
        {
            Check.ArgumentNotNull(value, "value");
            var md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(value);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder hashValue = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a decimal string.
            for (int i = 0; i < hash.Length; i++)
            {
                // Bytes are appended as decimal numbers with no padding or separator, so the
                // string length varies; for example bytes 1,23 and 12,3 both give "123".
                hashValue.Append(hash[i].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            // Return the concatenated string.
            return hashValue.ToString();
        }

        /// <summary>
        /// Private constructor, all members are static
        /// </summary>
        private MD5Helper()
        {
        }
    }
}
