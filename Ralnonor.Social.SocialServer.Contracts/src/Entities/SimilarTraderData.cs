/*
 * Wraps a sequence of SimilarTrader items; the constructor stores the given sequence without
 * copying it.
 */
using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class SimilarTraderData
	{
		public SimilarTraderData(IEnumerable<SimilarTrader> SimilarTraders)
		{
			this.SimilarTraders = SimilarTraders;
		}
		public IEnumerable<SimilarTrader> SimilarTraders { get; set; }
	}
}
