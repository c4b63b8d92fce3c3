using System.Collections.Generic;
using Ralnonor.Social.SocialServer.Contracts.Entities.Stream;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains lists of trades trades for all streams
    /// </summary>
    public class AllStreamData
    {
		/// <summary>
		/// The three streams are stored as passed. Because they are IEnumerable, a lazy query is
		/// only run when it is read, and may run again on each read. Any of them may be null.
		/// </summary>
		public AllStreamData(IEnumerable<Trade> everyoneStream, IEnumerable<Trade> topTradersStream, IEnumerable<Trade> tradersIWatchStream)
	    {
			EveryoneStream = everyoneStream;
			TopTradersStream = topTradersStream;
		    TradersIWatchStream = tradersIWatchStream;
		}

        #region Properties

        /// <summary>
        /// Everyone stream
        /// </summary>
        public IEnumerable<Trade> EveryoneStream { get; set; }

        /// <summary>
        /// Gurus stream
        /// </summary>
        public IEnumerable<Trade> TopTradersStream { get; set; }

        /// <summary>
        /// GuruIWatch stream
        /// </summary>
        public IEnumerable<Trade> TradersIWatchStream { get; set; }

        #endregion Properties
    }
}
