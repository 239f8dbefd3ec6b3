/*
 * Builds and reads Fernet tokens. Encrypt joins a version byte, a big-endian timestamp, a random
 * IV and the AES-CBC ciphertext, appends an HMAC-SHA256 of all of that, and base64url-encodes the
 * result; Decrypt reverses these steps. Both split the decoded 32-byte key the same way through
 * CreateAes and Sign, so a token decrypts only under the key that made it. Decrypt checks the
 * layout and the MAC before it touches the ciphertext, and it checks the token's age only when a
 * TTL is given.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IntelligentPlanning.Utility
{
    /// <summary>
    /// Fernet令牌(公开规范)：base64url(0x80 | 8字节时间戳 | 16字节IV | AES-128-CBC密文 | HMAC-SHA256)。
    /// 密钥为base64url的32字节：前16字节签名，后16字节加密。
    /// </summary>
    public static class Fernet
    {
        /// <summary>
        /// Every token starts with this byte, and Decrypt rejects any other first byte.
        /// </summary>
        private const byte Version = 0x80;
        /// <summary>
        /// The number of seconds a timestamp may lie ahead of now before Decrypt rejects it; this
        /// check applies only when a TTL is passed.
        /// </summary>
        private const int MaxClockSkew = 60;

        /// <param name="pTrimEnd">去掉令牌结尾的'='填充</param>
        public static string Encrypt(string pKey, string pData, bool pTrimEnd = false)
        {
            byte[] key = DecodeKey(pKey);
            // A fresh random IV on each call makes encrypting the same text twice give different
            // tokens.
            byte[] iv = new byte[16];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                rng.GetBytes(iv);
            byte[] cipher;
            using (Aes aes = CreateAes(key, iv))
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(pData);
                cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
            }
            // The timestamp is whole UTC seconds as a 64-bit value; reversing it on little-endian
            // machines makes it big-endian, which is the byte order Decrypt restores.
            byte[] time = BitConverter.GetBytes((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
            if (BitConverter.IsLittleEndian) Array.Reverse(time);
            byte[] body = new[] { Version }.Concat(time).Concat(iv).Concat(cipher).ToArray();
            // The MAC covers the version, time, IV and ciphertext, and then standard base64 is
            // made URL-safe by swapping + and / for - and _.
            string token = Convert.ToBase64String(body.Concat(Sign(key, body)).ToArray()).Replace('+', '-').Replace('/', '_');
            // Base64UrlDecode restores any trimmed padding, so Decrypt accepts either form.
            return pTrimEnd ? token.TrimEnd('=') : token;
        }

        /// <summary>
        /// 令牌无效(版本、签名、格式)或超过pTtl时抛出CryptographicException
        /// </summary>
        public static string Decrypt(string pKey, string pToken, TimeSpan? pTtl)
        {
            byte[] key = DecodeKey(pKey);
            byte[] data = Base64UrlDecode(pToken);
            // 73 is 1 version byte, 8 time bytes, 16 IV bytes, one 16-byte cipher block and 32 MAC
            // bytes; the ciphertext is the total minus 57 and must be a multiple of 16, so for
            // example 105 bytes leaves 48.
            if (data.Length < 73 || data[0] != Version || (data.Length - 57) % 16 != 0)
                throw new CryptographicException("Invalid Fernet token");
            byte[] body = data.Take(data.Length - 32).ToArray();
            byte[] mac = Sign(key, body);
            int diff = 0;
            // All 32 bytes are compared by OR-ing their differences instead of stopping at the
            // first mismatch, so the time taken does not depend on where the MACs differ.
            for (int i = 0; i < 32; i++)
                diff |= mac[i] ^ data[body.Length + i];
            if (diff != 0)
                throw new CryptographicException("Invalid Fernet token");
            if (pTtl.HasValue)
            {
                byte[] time = body.Skip(1).Take(8).ToArray();
                if (BitConverter.IsLittleEndian) Array.Reverse(time);
                DateTime stamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(BitConverter.ToInt64(time, 0));
                // Rejects a token older than the TTL, and also one stamped more than MaxClockSkew
                // seconds ahead of now.
                if (stamp + pTtl.Value < DateTime.UtcNow || stamp > DateTime.UtcNow.AddSeconds(MaxClockSkew))
                    throw new CryptographicException("Fernet token expired");
            }
            // The IV sits at offset 9, after the version and time; the ciphertext starts at 25 and
            // runs up to the MAC.
            using (Aes aes = CreateAes(key, body.Skip(9).Take(16).ToArray()))
            using (ICryptoTransform dec = aes.CreateDecryptor())
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(body, 25, body.Length - 25));
        }

        private static Aes CreateAes(byte[] pKey, byte[] pIV)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // The second 16 bytes of the key encrypt, and Sign uses the first 16.
            aes.Key = pKey.Skip(16).Take(16).ToArray();
            aes.IV = pIV;
            return aes;
        }

        private static byte[] Sign(byte[] pKey, byte[] pBody)
        {
            using (HMACSHA256 hmac = new HMACSHA256(pKey.Take(16).ToArray()))
                return hmac.ComputeHash(pBody);
        }

        private static byte[] DecodeKey(string pKey)
        {
            byte[] key = Base64UrlDecode(pKey);
            // A 32-byte key is 43 base64url characters without padding, or 44 with it.
            if (key.Length != 32) throw new CryptographicException("Fernet key must be 32 bytes");
            return key;
        }

        private static byte[] Base64UrlDecode(string pText)
        {
            string text = pText.Replace('-', '+').Replace('_', '/');
            // Pads the length to a multiple of 4; for example, 43 characters gain one '=' and 44
            // gain none.
            byte[] result = Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
            // Input that decodes to zero bytes is rejected.
            if (result.Length == 0) throw new CryptographicException("Invalid Fernet data");
            return result;
        }
    }
}
