/*
 * Holds the number of top-ranked results to take and the TimeFrame they cover.
 */
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class SocialTopRankedSettings
    {
        public int NumOfResults { get; set; }

        public TimeFrame TimeFrame { get; set; }
    }
}
