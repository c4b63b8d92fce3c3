using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.BackOffice
{
    /// <summary>
    /// One row of the volume report, labelled by Type as new, close or total.
    /// </summary>
    public class VolumeReportRecord
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public VolumeReportType Type { get; set; }

        /// <summary>
        /// Gets or sets the unique traders.
        /// </summary>
        /// <value>The unique traders.</value>
        public long UniqueTraders { get; set; }

        /// <summary>
        /// Gets or sets the order count.
        /// </summary>
        /// <value>The order count.</value>
        public long OrderCount { get; set; }

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>The volume.</value>
        public double Volume { get; set; }

        /// <summary>
        /// Gets or sets the success rate.
        /// </summary>
        /// <value>The success rate.</value>
        public double SuccessRate { get; set; }

        /// <summary>
        /// Gets or sets the average offset.
        /// </summary>
        /// <value>The average offset.</value>
        public double AverageOffset { get; set; }

        /// <summary>
        /// Gets or sets the trades with no conversion rate.
        /// </summary>
        /// <value>The trades with no conversion rate.</value>
        public double TradesWithNoConversionRate { get; set; }
    }
}
