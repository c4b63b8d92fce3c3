using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// One point of a profile P&amp;L graph; several profile types hold lists of these as PnLGraph.
    /// </summary>
    public class ProfileUserDailyPL
    {
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the normalized PL.
        /// </summary>
        /// <value>The normalized PL.</value>
        public double NormalizedPL { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileUserDailyPL"/> class.
        /// </summary>
        public ProfileUserDailyPL() { }

        /// <summary>
        /// Date is stored with its time part intact; nothing here trims it to a calendar day.
        /// </summary>
        public ProfileUserDailyPL(DateTime date, double normalizedPL)
        {
            Date = date;
            NormalizedPL = normalizedPL;
        }
    }
}
