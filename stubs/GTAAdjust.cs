// Stand-in for the game's Adjust plug-in: the sources come from ADJUST_* variables and the Adjust service is not reached.
using System;
using SelbeRix.Common;

namespace SelbeRix.External
{
    public class GTAAdjust : IGTAAdjust
    {
        public static int ForgetMeRequests;

        public string FromAdProvider { get; private set; }

        public string FromCampaign { get; private set; }

        public string FromApp { get; private set; }

        public string FromCreative { get; private set; }

        public string FromFmt { get; private set; }

        public string AdjustType { get; private set; }

        public void Init()
        {
            FromAdProvider = Read("ADJUST_AD_PROVIDER");
            FromCampaign = Read("ADJUST_CAMPAIGN");
            FromApp = Read("ADJUST_APP");
            FromCreative = Read("ADJUST_CREATIVE");
            FromFmt = Read("ADJUST_FMT");
            AdjustType = Read("ADJUST_TYPE");
        }

        public void GdprForgetMe()
        {
            ForgetMeRequests++;
        }

        static string Read(string name)
        {
            return Environment.GetEnvironmentVariable(name) ?? "";
        }
    }
}
