/*
 * Wraps payloads for transport. When IsEncrypt is set, EncodeData Fernet-encrypts the text under
 * Key and wraps it in JSON with an x-data field, and DecodeResult unwraps and decrypts such JSON
 * before deserializing it to T. When IsEncrypt is off, both pass the JSON through unchanged.
 */
using System;
using Newtonsoft.Json;

using System.Security.Cryptography;

namespace IntelligentPlanning.Utility
{
    public class FernetData
    {
        public string Token { get; set; }
        public string Key { get; set; }
    }

    public class V6Helper
    {
        /// <summary>
        /// The flag is static, so changing it affects every caller in the process.
        /// </summary>
        public static bool IsEncrypt { get; set; } = true;

        public static string Key
        {
            get { return "YOUR_FERNET_KEY"; }
        }

        public static string EncodeData(string data)
        {
            if (!IsEncrypt)
                return data;
            data =  Fernet.Encrypt(Key, data, true);
            var v6Input = new Platforms.V6EncodeInput()
            {
                x_data = data
            };

            return JsonConvert.SerializeObject(v6Input);
        }

        public static T DecodeResult<T>(string json)
        {
            if (!IsEncrypt)
                return JsonConvert.DeserializeObject<T>(json);

            try {
              var v6Result = JsonConvert.DeserializeObject<Platforms.V6EncodeResult>(json);
              // No TTL is passed, so the token's age is never checked.
              string data = Fernet.Decrypt(Key, v6Result.x_data, null);
              return JsonConvert.DeserializeObject<T>(data);
            } catch (Exception) {
              // Any failure while unwrapping or decrypting falls back to parsing the raw text
              // directly as T.
              return JsonConvert.DeserializeObject<T>(json);
            }
        }
    }
}
