using System;
using SelbeRix.Analytics.Adjust;
using SelbeRix.External;

namespace SelbeRix.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(string.Format("before init: FromCampaign = \"{0}\"", GTAAdjustService.FromCampaign));
            GTAAdjustService.GdprForgetMe();
            Console.WriteLine(string.Format("before init: forget-me requests = {0}", GTAAdjust.ForgetMeRequests));
            GTAAdjustService.InitAdjust();
            Console.WriteLine(string.Format("FromAdProvider = {0}", GTAAdjustService.FromAdProvider));
            Console.WriteLine(string.Format("FromCampaign = {0}", GTAAdjustService.FromCampaign));
            Console.WriteLine(string.Format("FromApp = {0}", GTAAdjustService.FromApp));
            Console.WriteLine(string.Format("FromCreative = {0}", GTAAdjustService.FromCreative));
            Console.WriteLine(string.Format("FromFmt = {0}", GTAAdjustService.FromFmt));
            Console.WriteLine(string.Format("AdjustType = {0}", GTAAdjustService.AdjustType));
            GTAAdjustService.GdprForgetMe();
            Console.WriteLine(string.Format("forget-me requests = {0}", GTAAdjust.ForgetMeRequests));
            Console.WriteLine(string.Format(AdjustAppEventName.AchievedLevelX, args[0]));
        }
    }
}
