/*
 * Provides analytics event name constants and a static facade over an optional Adjust plugin.
 * InitAdjust finds the plugin type by name in the Assembly-CSharp assembly, creates an instance
 * and initializes it. The attribution getters and GdprForgetMe forward to that shared instance.
 * Until InitAdjust has found a plugin, the getters return empty strings and GdprForgetMe does
 * nothing.
 */
using System;
using System.Reflection;
using SelbeRix.Utils;
using SelbeRix.Common;

namespace SelbeRix.Analytics.Adjust
{
    public class AdjustAppEventName
    {
        public const string FristPlay = "adj_f_play";//第一次启动
        public const string Play = "adj_play";//启动
        public const string CompletedRegistration = "adj_reg";//完成账号注册
        public const string StartTutorial = "adj_tstart";//开始新手引导
        public const string CompletedTutorial = "adj_tend";//完成新手引导
        /// <summary>
        /// Holds a {0} placeholder for the level, so it must be formatted before use; level 5 gives
        /// "adj_lvl_5".
        /// </summary>
        public const string AchievedLevelX = "adj_lvl_{0}";//达成关卡X.
        public const string Rated = "adj_rated";//APP评论弹框点击Rate按钮
        public const string InitiatedCheckout = "adj_iapstart";//点击购买IAP按钮
        public const string Purchased = "adj_iapend";//成功支付IAP弹框.
        public const string Engaged_Day0 = "enld0";//24h留存.
        public const string Engaged_Hour_24 = "enth24";//24小时引导安装.
    }

    public class GTAAdjustService
    {
        public const string logTag = "adj";

		/// <summary>
		/// Shared by every member and null until InitAdjust finds the plugin type; each InitAdjust
		/// call replaces it.
		/// </summary>
		static IGTAAdjust _gtaAdjust;

        public static IGTAAdjust GTAAdjust
        {
            get
            {
                return _gtaAdjust;
            }
            private set
            {
				_gtaAdjust = value;
			}
        }

        public static void InitAdjust()
        {
            string libName = "SelbeRix.External.GTAAdjust";
            // The plugin type is looked up by name in Assembly-CSharp so this assembly needs no
            // compile-time reference to it.
            Type libType = Assembly.Load("Assembly-CSharp").GetType(libName);
            // GetType yields null when no type has this name. A found type must implement
            // IGTAAdjust for the cast, and it needs a public parameterless constructor for
            // CreateInstance.
            GTAAdjust = libType == null ? null : (IGTAAdjust)Activator.CreateInstance(libType);
            if (GTAAdjust != null)
            {
                GTAAdjust.Init();
            }
            else
            {
                Debugger.LogWarningFormat(logTag, "{0} not found.", libName);
            }
        }

		/// <summary>
		/// Returns an empty string instead of null when no plugin was loaded.
		/// </summary>
		public static string FromAdProvider { get { return GTAAdjust == null ? "" : GTAAdjust.FromAdProvider; } }

		public static string FromCampaign { get { return GTAAdjust == null ? "" : GTAAdjust.FromCampaign; } }

		public static string FromApp { get { return GTAAdjust == null ? "" : GTAAdjust.FromApp; } }

		public static string FromCreative { get { return GTAAdjust == null ? "" : GTAAdjust.FromCreative; } }

		public static string FromFmt { get { return GTAAdjust == null ? "" : GTAAdjust.FromFmt; } }

		public static string AdjustType { get { return GTAAdjust == null ? "" : GTAAdjust.AdjustType; } }

        /// <summary>
        /// Does nothing when no plugin was loaded.
        /// </summary>
        public static void GdprForgetMe()
        {
			if (GTAAdjust != null)
				GTAAdjust.GdprForgetMe();
        }
    }
}
