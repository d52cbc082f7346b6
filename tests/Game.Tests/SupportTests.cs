using CSUtility.Support;
using Xunit;

namespace Game.Tests
{
    public class SupportTests
    {
        [Fact]
        public void NamedColoursAndArgbAgree()
        {
            var red = Color.Red;
            Assert.Equal(255, red.A);
            Assert.Equal(255, red.R);
            Assert.Equal(0, red.G);
            Assert.Equal(0, red.B);
            Assert.Equal(unchecked((int)0xFFFF0000), red.ToArgb());
            Assert.Equal("FFFF0000", red.Name);
            var c = Color.FromArgb(0x12345678);
            Assert.Equal(0x12345678, c.ToArgb());
            Assert.Equal(0x80, Color.FromArgb(0x80, c).A);
            Assert.Equal(c.R, Color.FromArgb(0x80, c).R);
        }

        [Fact]
        public void RsaDecryptsWhatItEncrypts()
        {
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(1024);
            var crypt = new CSUtility.Crypt.Crypt_RSA();
            var sealedText = crypt.Encrypt_RSA(rsa.ToXmlString(false), "账号 player-1");
            Assert.Equal("账号 player-1", crypt.Decrypt_RSA(rsa.ToXmlString(true), sealedText));
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => crypt.Decrypt_RSA(new System.Security.Cryptography.RSACryptoServiceProvider(1024).ToXmlString(true), sealedText));
        }
    }
}
