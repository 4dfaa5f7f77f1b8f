/*
 * Contract for an attribution plug-in: start it with Init, send a GDPR forget-me request, and read
 * six attribution source strings.
 */
namespace SelbeRix.Common
{
    public interface IGTAAdjust
    {
        void Init();

        void GdprForgetMe();

        string FromAdProvider { get; }

        string FromCampaign { get; }

        string FromApp { get; }

        string FromCreative { get; }

        string FromFmt { get; }

        string AdjustType { get; }
    }
}
