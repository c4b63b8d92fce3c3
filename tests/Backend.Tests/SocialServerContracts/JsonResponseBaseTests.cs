/*
 * Checks the fields of the OK and ERROR replies, and that every read of OK gives a new object, so
 * changing one never shows up in later reads.
 */
using Ralnonor.Social.SocialServer.Contracts.Entities;
using Xunit;

namespace Backend.Tests.SocialServerContracts
{
    public class JsonResponseBaseTests
    {
        [Fact]
        public void OkAndErrorAreTheStandardRepliesAndFreshOnEveryRead()
        {
            var ok = JsonResponseBase.OK;
            var error = JsonResponseBase.ERROR;

            Assert.Equal(0, ok.ErrorCode);
            Assert.Equal("Success", ok.Message);
            Assert.True(ok.success);
            Assert.Equal(1, error.ErrorCode);
            Assert.Equal("General error occured", error.Message);
            Assert.False(error.success);

            // Changes the copy already read; the next read of OK must be a different object and
            // still have ErrorCode 0.
            ok.ErrorCode = 5;
            Assert.NotSame(ok, JsonResponseBase.OK);
            Assert.Equal(0, JsonResponseBase.OK.ErrorCode);
        }
    }
}
