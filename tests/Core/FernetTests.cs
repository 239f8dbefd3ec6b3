/*
 * Checks the Fernet helper. A token made with a fixed key must decrypt back, and the published
 * spec vector must decrypt. A changed character, a different key or a token older than its TTL
 * must raise a CryptographicException.
 */
using IntelligentPlanning.Utility;
using System;
using System.Security.Cryptography;
using Xunit;

namespace Tests.Core
{
    public class FernetTests
    {
        const string Key = "cw_0x689RpI-jtRR7oE8h_eQsKImvJapLeSbXpwF4e4=";
        // Test vector of the public Fernet spec (made 1985-10-26)
        const string SpecToken = "gAAAAAAdwJ6wAAECAwQFBgcICQoLDA0ODy021cpGVWKZ_eEwCGM4BLLF_5CV9dOPmrhuVUPgJobwOz7JcbmrR64jVmpU4IwqDA==";

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RoundTripAndSpecToken(bool pTrimEnd)
        {
            // Tokens made with either pTrimEnd value decrypt to the same text. A null TTL skips
            // the age check, which is why the spec token still opens.
            string token = Fernet.Encrypt(Key, "{\"data\":\"开奖\"}", pTrimEnd);
            Assert.Equal("{\"data\":\"开奖\"}", Fernet.Decrypt(Key, token, TimeSpan.FromMinutes(1)));
            Assert.Equal("hello", Fernet.Decrypt(Key, SpecToken, null));
        }

        [Fact]
        public void TamperedWrongKeyOrExpiredTokenIsRejected()
        {
            char[] chars = Fernet.Encrypt(Key, "hello").ToCharArray();
            // Swapping one character changes a byte inside the token, so its HMAC no longer
            // matches.
            chars[40] = chars[40] == 'A' ? 'B' : 'A';
            Assert.ThrowsAny<CryptographicException>(() => Fernet.Decrypt(Key, new string(chars), null));
            Assert.ThrowsAny<CryptographicException>(() => Fernet.Decrypt("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=", SpecToken, null));
            // The spec token is far older than 60 seconds, so this TTL rejects it even with the
            // right key.
            Assert.ThrowsAny<CryptographicException>(() => Fernet.Decrypt(Key, SpecToken, TimeSpan.FromSeconds(60)));
        }
    }
}
