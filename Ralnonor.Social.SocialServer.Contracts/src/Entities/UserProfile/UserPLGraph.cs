/*
 * Pairs a nickname with that user's daily PL list; the constructor keeps the given list reference
 * rather than copying it.
 */
using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	public class UserPLGraph
	{
		public UserPLGraph(string nickname, IList<ProfileUserDailyPL> dailyPls)
		{
			this.Nickname = nickname;
			this.DailyPls = dailyPls;
		}

		public string Nickname { get; set; }
		public IList<ProfileUserDailyPL> DailyPls { get; set; }
	}
}
