using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.BackOffice
{
    /// <summary>
    /// Wraps the rows of a volume report; Records is null until set.
    /// </summary>
    public class VolumeReport
    {
        /// <summary>
        /// Gets or sets the records.
        /// </summary>
        /// <value>The records.</value>
        public IList<VolumeReportRecord> Records { get; set; }
    }
}
