using welroRen.Crypto;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The server settings: what the settings screen (EduServer) stores with Encrypt, the main window reads with Decrypt.</summary>
    public class CryptoTests
    {
        [Theory]
        [InlineData("192.168.0.10:21")]
        [InlineData("서버.example:9000")]
        [InlineData("")]
        public void ServerSettingsRoundTrip(string value)
        {
            string stored = new DUCrypto().Encrypt(value);
            Assert.NotEqual(value.Length > 0 ? value : "x", stored);
            Assert.Equal(value, new DUCrypto().Decrypt(stored));
        }
    }
}
