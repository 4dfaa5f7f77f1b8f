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
        public void InitAdjustStartsThePluginAndHandsOnSourcesAndForgetMe()
        {
            Assert.Equal("", GTAAdjustService.FromCampaign);
            GTAAdjustService.GdprForgetMe();
            Assert.Equal(0, GTAAdjust.ForgetMeRequests);

            string[] names = { "ADJUST_AD_PROVIDER", "ADJUST_CAMPAIGN", "ADJUST_APP", "ADJUST_CREATIVE", "ADJUST_FMT", "ADJUST_TYPE" };
            foreach (string name in names)
            {
                Environment.SetEnvironmentVariable(name, name.ToLower());
            }
            GTAAdjustService.InitAdjust();

            Assert.Equal("adjust_ad_provider", GTAAdjustService.FromAdProvider);
            Assert.Equal("adjust_campaign", GTAAdjustService.FromCampaign);
            Assert.Equal("adjust_app", GTAAdjustService.FromApp);
            Assert.Equal("adjust_creative", GTAAdjustService.FromCreative);
            Assert.Equal("adjust_fmt", GTAAdjustService.FromFmt);
            Assert.Equal("adjust_type", GTAAdjustService.AdjustType);
            GTAAdjustService.GdprForgetMe();
            Assert.Equal(1, GTAAdjust.ForgetMeRequests);
        }
    }
}
