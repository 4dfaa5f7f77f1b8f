/*
 * Tests the event-name format and the service's start-up. The level placeholder must give
 * "adj_lvl_3" for 3. Before InitAdjust the campaign must be empty and forget-me uncounted; after
 * it the six sources must match the environment and one forget-me must be counted.
 */
using System;
using Xunit;
using SelbeRix.Analytics.Adjust;
using SelbeRix.External;

namespace SelbeRix.Tests
{
    public class GTAAdjustServiceTests
    {
        [Fact]
        public void AchievedLevelXNamesTheLevel()
        {
            Assert.Equal("adj_lvl_3", string.Format(AdjustAppEventName.AchievedLevelX, 3));
        }

        [Fact]
        public void InitAdjustStartsThePlugin()
        {
            Assert.Equal("", GTAAdjustService.FromCampaign);
            GTAAdjustService.GdprForgetMe();
            // ForgetMeRequests is static, so this holds only if nothing earlier in the process
            // reached GdprForgetMe on a plug-in.
            Assert.Equal(0, GTAAdjust.ForgetMeRequests);

            string[] names = { "ADJUST_AD_PROVIDER", "ADJUST_CAMPAIGN", "ADJUST_APP", "ADJUST_CREATIVE", "ADJUST_FMT", "ADJUST_TYPE" };
            foreach (string name in names)
            {
                // Each variable holds its own name, so the sources can be compared directly with
                // the names array in the same order.
                Environment.SetEnvironmentVariable(name, name);
            }
            GTAAdjustService.InitAdjust();
            Assert.Equal(names, new[] { GTAAdjustService.FromAdProvider, GTAAdjustService.FromCampaign, GTAAdjustService.FromApp,
                GTAAdjustService.FromCreative, GTAAdjustService.FromFmt, GTAAdjustService.AdjustType });
            GTAAdjustService.GdprForgetMe();
            Assert.Equal(1, GTAAdjust.ForgetMeRequests);
        }
    }
}
