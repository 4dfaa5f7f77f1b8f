using Xunit;
using SelbeRix.Analytics.Adjust;

namespace SelbeRix.Tests
{
    public class GTAAdjustServiceTests
    {
        [Fact]
        public void AchievedLevelXNamesTheLevel()
        {
            Assert.Equal("adj_lvl_3", string.Format(AdjustAppEventName.AchievedLevelX, 3));
        }
    }
}
