using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BririRex.Helper
{
    public static class TextHelper
    {
        public static string RandomString(int length, string chars)
        {
            using (var random = new RNGCryptoServiceProvider())
            {
                // Each of the length characters is drawn independently from chars; a length of 0
                // gives an empty string.
                return new string(Enumerable.Repeat(chars, length).Select(s => s[NextIndex(random, s.Length)]).ToArray());
            }
        }

        private static int NextIndex(RandomNumberGenerator random, int max)
        {
            if (max <= 0)
            {
                return 0;
            }

            var buffer = new byte[4];
            // Rejection sampling keeps every index equally likely. For max 62: 4294967295 % 62 =
            // 3, so limit is 4294967292 and the top four values are redrawn.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint value;
            do
            {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);

            return (int)(value % (uint)max);
        }

        public static string ConvertToSha256(String str)
        {
            //Create StringBuilder To Output Result
            StringBuilder sb = new StringBuilder();

            //Create New Instance of Sha256 Object
            SHA256Managed sha256 = new SHA256Managed();

            byte[] input = sha256.ComputeHash(Encoding.ASCII.GetBytes(str), 0, Encoding.ASCII.GetByteCount(str));
            // convert byte array to a string
            foreach (byte oneByte in input)
            {
                // Two lowercase hex digits per byte, so the result is always 64 characters.
                sb.Append(oneByte.ToString("x2"));
            }

            return sb.ToString();
        }

        //Supporting Extension 
        public static string ToSHA256(this string str)
        {
            return ConvertToSha256(str);
        }

        public static string GenerateGuid()
        {
            // Default format: 36 characters, lowercase, hyphenated.
            return Guid.NewGuid().ToString();
        }
    }
}
