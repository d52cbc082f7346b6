/*
 * Checks that the fluent builder's config hands back each string and flag it was given, by
 * building once with distinct strings and every flag set true.
 */
using Android.Content;
using Com.Valnotix.Agent;
using Xunit;

namespace Game.Tests
{
    public class ValnotixAgentTests
    {
        [Fact]
        public void BuiltConfigReadsBackEveryValueSet()
        {
            ValnotixAgentConfig config = new ValnotixAgentConfig.Builder(new Context())
                .WithAppKey("key-7").WithAppChannel("store").WithUserInfo("user-42")
                .WithCollectNDKCrash(true).WithOpenCrash(true).WithOpenEx(true).WithReportOnBack(true).WithReportOnlyWifi(true)
                .Build();
            // Comparing tuples checks all three strings in one assertion, matched by position.
            Assert.Equal(("key-7", "store", "user-42"), (config.AppKey, config.AppChannel, config.UserInfo));
            Assert.True(config.CollectNDKCrash && config.OpenCrash && config.OpenEx && config.ReportOnBack && config.ReportOnlyWifi);
        }
    }
}
