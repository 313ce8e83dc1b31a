using System.Text;

namespace VelraTro
{
    /// <summary>
    /// String helpers shared by the back end.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The MD5 hash of the string's UTF-8 bytes, as lower-case hex.
        /// </summary>
        public static string MD5(this string value)
        {
            return System.Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(value)));
        }
    }
}
