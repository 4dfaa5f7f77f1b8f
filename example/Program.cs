/*
 * Runs the attribution service in a fixed order. It prints the campaign before initialization,
 * sends a forget-me request, initializes, prints the six sources, sends a second forget-me request
 * and prints the plug-in's static request count.
 */
using System;
using SelbeRix.Analytics.Adjust;
using SelbeRix.External;

namespace SelbeRix.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(string.Format("before init: FromCampaign \"{0}\"", GTAAdjustService.FromCampaign));
            GTAAdjustService.GdprForgetMe();
            GTAAdjustService.InitAdjust();
            Console.WriteLine(string.Format("sources: {0}, {1}, {2}, {3}, {4}, {5}", GTAAdjustService.FromAdProvider, GTAAdjustService.FromCampaign,
                GTAAdjustService.FromApp, GTAAdjustService.FromCreative, GTAAdjustService.FromFmt, GTAAdjustService.AdjustType));
            GTAAdjustService.GdprForgetMe();
            Console.WriteLine(string.Format("forget-me requests: {0}", GTAAdjust.ForgetMeRequests));
            // Needs at least one command-line argument, because args[0] fills the level event
            // name's format placeholder.
            Console.WriteLine(string.Format(AdjustAppEventName.AchievedLevelX, args[0]));
        }
    }
}
