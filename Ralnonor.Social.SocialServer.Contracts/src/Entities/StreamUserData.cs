using System.Collections.Generic;
using Ralnonor.Social.SocialServer.Contracts.Entities.Stream;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains list of trade links and list of trades
    /// </summary>
    public class StreamUserData
    {
		/// <summary>
		/// Both sequences are kept as passed. TradesLiks is spelled this way in the member name
		/// itself, so renaming it changes the contract.
		/// </summary>
		public StreamUserData(IEnumerable<TradeLink> tradesLiks, IEnumerable<Trade> streamUpdate)
	    {
			TradesLiks = tradesLiks;
			StreamUpdate = streamUpdate;
		}

        /// <summary>
        /// Trade links
        /// </summary>
        public IEnumerable<TradeLink> TradesLiks { get; set; }

        /// <summary>
        /// Trades in stream feed
        /// </summary>
        public IEnumerable<Trade> StreamUpdate { get; set; }
    }
}
