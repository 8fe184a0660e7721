/*
 * Checks EncryptHelper through round trips and known values: DES with the default key, a given
 * key, a new key and a wrong key; AES with and without a vector; RSA with XML keys; MD5 and SHA-1
 * of text and of files; and the Base64 and hex conversions. A round trip proves only that each
 * encrypt and decrypt pair agree, not any fixed ciphertext.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace garretor.Tests
{
    public class EncryptHelperTests
    {
        [Fact]
        public void DesRoundTripsWithTheDefaultKeyAndAGivenOne()
        {
            // The text mixes an escaped @, an & and non-ASCII characters, as the sign-in's
            // requests do.
            string text = "user_name=someone%40example.com&密码=secret1";
            string sealedText = EncryptHelper.DESEncrypt(text);
            Assert.NotEqual(text, sealedText);
            Assert.Equal(text, EncryptHelper.DESDecrypt(sealedText));
            Assert.Equal(text, EncryptHelper.DESDecrypt(EncryptHelper.DESEncrypt(text, "other key"), "other key"));
            Assert.NotEqual(sealedText, EncryptHelper.DESEncrypt(text, "other key"));

            string key, iv;
            // The out overload makes a new key and vector and hands them back as Base64; the
            // decoded key must be 8 bytes, the DES key size.
            string withNewKey = EncryptHelper.DESEncrypt(text, out key, out iv);
            Assert.Equal(8, EncryptHelper.Base64_Decoding(key).Length);
            Assert.Equal(text, EncryptHelper.DESDecrypt(withNewKey, key, iv));
        }

        [Fact]
        public void DesWithTheWrongKeyDoesNotGiveTheTextBack()
        {
            string sealedText = EncryptHelper.DESEncrypt("secret text", "one key");
            string opened = null;
            // Decrypting with the default key may throw on bad padding or may give other bytes;
            // either way opened is not the plain text, so the test passes in both cases.
            try
            {
                opened = EncryptHelper.DESDecrypt(sealedText);
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("secret text", opened);
        }

        [Fact]
        public void AesRoundTripsWithAndWithoutAVector()
        {
            byte[] data = Encoding.UTF8.GetBytes("授权数据 licence data");
            Assert.Equal(data, EncryptHelper.AES_Decrypt(EncryptHelper.AES_Encrypt(data, "key"), "key"));
            Assert.Equal(data, EncryptHelper.AES_Decrypt(EncryptHelper.AES_Encrypt(data, "key", "vector"), "key", "vector"));
            Assert.NotEqual(EncryptHelper.AES_Encrypt(data, "key", "vector"), EncryptHelper.AES_Encrypt(data, "key", "other vector"));
            byte[] key = new byte[16];
            Assert.Equal(data, EncryptHelper.AES_Decrypt(EncryptHelper.AES_Encrypt(data, key), key));
        }

        [Fact]
        public void RsaRoundTripsWithXmlKeys()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                string sealedText = EncryptHelper.RSA_Encrypt("secret1", rsa.ToXmlString(false));
                Assert.Equal("secret1", EncryptHelper.RSA_Decrypt(sealedText, rsa.ToXmlString(true)));
            }
        }

        [Fact]
        public void HashesGiveTheKnownDigests()
        {
            // The last argument picks the case of the hex, false for lower and true for upper, as
            // each pair here shows; the digests are the standard ones for "abc".
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptHelper.MD5("abc", Encoding.ASCII, false));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", EncryptHelper.SHA1("abc", Encoding.ASCII, true));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", EncryptHelper.MD5_File(file, true));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", EncryptHelper.SHA1_File(file, false));
            File.Delete(file);
        }

        [Fact]
        public void Base64AndHexGiveTheirTextAndBack()
        {
            Assert.Equal("5a+G56CB", EncryptHelper.Base64_Encoding("密码", Encoding.UTF8));
            Assert.Equal("密码", EncryptHelper.Base64_Decoding("5a+G56CB", Encoding.UTF8));
            byte[] joined = EncryptHelper.BinArraySum(EncryptHelper.StrToBin("ab", Encoding.ASCII), new byte[] { 0x0f, 0xff });
            // joined holds 0x61 0x62 from "ab", then 0x0F 0xFF, so upper-case hex gives 61620FFF,
            // and HexToBin reads the lower-case form back.
            Assert.Equal("61620FFF", EncryptHelper.BinToHex(joined, true));
            Assert.Equal(joined, EncryptHelper.HexToBin("61620fff"));
        }
    }
}
