/*
 * Tests the GalneLio helpers: both encryptions, the hidden answer carried by a server response,
 * encrypted post data and the Left string extension.
 */
using GalneLio;
using GalneLio.PostData;
using GalneLio.ServerResponse;
using GalneLio.SystemMonitor;
using PostEncryption = GalneLio.PostData.Encryption;
using ResponseEncryption = GalneLio.ServerResponse.Encryption;
using Xunit;

namespace GalneLioMdNet.Tests
{
    public class GalneLioTests
    {
        [Fact]
        public void EncryptionsRoundTripAndGiveNullForEmptyInput()
        {
            // The round trip uses an accented character, so non-ASCII text has to survive the
            // round trip. Empty or null input gives null.
            Assert.Equal("Ciao è", PostEncryption.DecryptString(PostEncryption.EncryptString("Ciao è")));
            Assert.Equal("xml", ResponseEncryption.DecryptString(ResponseEncryption.EncryptString("xml")));
            Assert.Null(PostEncryption.EncryptString(""));
            Assert.Null(ResponseEncryption.DecryptString(null));
        }

        [Fact]
        public void HiddenAnswerTravelsThroughServerResponse()
        {
            IServerResponse response = new GalneLio.SystemMonitor.ServerResponse
            {
                Hidden = ServerResponseHidden.Save(new ServerResponseHidden { Expired = true, UrlUpdate = "http://localhost/u", Xml = "<a/>" })
            };
            ServerResponseHidden loaded = ServerResponseHidden.Load(response.Hidden);
            Assert.True(loaded.Expired);
            // A flag that was never set loads as false.
            Assert.False(loaded.LockConsole);
            Assert.Equal("http://localhost/u", loaded.UrlUpdate);
            Assert.Equal("<a/>", loaded.Xml);
            // Text that was not made by Save loads as null instead of throwing.
            Assert.Null(ServerResponseHidden.Load("not hidden"));
        }

        [Fact]
        public void PostDataCarriesEncryptedHidden()
        {
            CpuInfoPostData post = new CpuInfoPostData { Hidden = PostEncryption.EncryptString("cpu") };
            Assert.NotEqual("cpu", post.Hidden);
            Assert.Equal("cpu", PostEncryption.DecryptString(post.Hidden));
        }

        [Fact]
        public void LeftCutsToAbsoluteLength()
        {
            Assert.Equal("abc", "abcdef".Left(3));
            // A negative length counts by its absolute value. A length beyond the string returns
            // the whole string, and null stays null.
            Assert.Equal("ab", "abcdef".Left(-2));
            Assert.Equal("ab", "ab".Left(5));
            Assert.Null(((string)null).Left(2));
        }
    }
}
