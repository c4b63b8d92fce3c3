/*
 * Links a follower to a master by nickname, recording the copied amount and the copy type;
 * GuruNickname is a read-only alias that returns MasterNickname.
 */
using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class Follower
	{
		/// <summary>
		/// Protected, so only derived types can build an instance without the four values.
		/// </summary>
		protected Follower() { }

		public Follower(string masterNickname, string followerNickname, int amount, CopyType copyType)
		{
			MasterNickname = masterNickname;
			FollowerNickname = followerNickname;
			Amount = amount;
			CopyType = copyType;
		}

		public string MasterNickname { get; set; }
		public string FollowerNickname { get; set; }
		public int Amount { get; set; }
		public CopyType CopyType { get; set; }

		[Obsolete]
		public string GuruNickname
		{
			get { return MasterNickname; }
		}
	}
}
