using System.Security.Cryptography;
using Xunit;

namespace garretor.Tests
{
    public class EncryptHelperTests
    {
        [Fact]
        public void DesRoundTripsWithTheDefaultKeyAndAGivenOne()
        {
            string text = "user_name=someone%40example.com&密码=secret1";
            string sealedText = EncryptHelper.DESEncrypt(text);
            Assert.NotEqual(text, sealedText);
            Assert.Equal(text, EncryptHelper.DESDecrypt(sealedText));
            Assert.Equal(text, EncryptHelper.DESDecrypt(EncryptHelper.DESEncrypt(text, "other key"), "other key"));
            Assert.NotEqual(sealedText, EncryptHelper.DESEncrypt(text, "other key"));
        }

        [Fact]
        public void DesWithTheWrongKeyDoesNotGiveTheTextBack()
        {
            string sealedText = EncryptHelper.DESEncrypt("secret text", "one key");
            string opened = null;
            try
            {
                opened = EncryptHelper.DESDecrypt(sealedText);
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("secret text", opened);
        }
    }
}
