using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	/// <summary>
	/// Contains entities and values needed for copy dialog
	/// </summary>
	public class DataForCopy
    {
	    /// <summary>
	    /// Get the top profitable instruments from open positions of a trader
	    /// </summary>
	    public IEnumerable<TopInstrumentForCopy> TopInstruments { get; set; }

	    /// <summary>
	    /// Get the instruments from open positions which are listed legal in this platform
	    /// </summary>
	    public IEnumerable<AllowedInstrument> AllowedInstruments { get; set; }

		/// <summary>
		/// margin user profit and loss across the copied traders
		/// </summary>
		public double TotalAllocationMargin { get; set; }

		/// <summary>
		/// maximum amount allowed to invest
		/// </summary>
		public double AllocationMaximum { get; set; }
    }
}
