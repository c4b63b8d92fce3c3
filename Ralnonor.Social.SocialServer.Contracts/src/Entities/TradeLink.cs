using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains the position Id, the master nickname and link type
    /// </summary>
    public class TradeLink
    {

		#region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="TradeLink"/>.
        /// </summary>
        /// <param name="positionID">The position Id</param>
        /// <param name="masterNickname">The master nickname</param>
        /// <param name="tradeLinkType">The link type</param>
        public TradeLink(long positionID, string masterNickname, string masterAvatar, TradeLinkType tradeLinkType, double? masterStopLossRate, double? masterTakeProfitRate)
        {
            // Master stop-loss and take-profit are nullable; null means the master set no such
            // rate.
            PositionID = positionID;
            MasterNickname = masterNickname;
	        MasterAvatar = masterAvatar;
            TradeLinkType = tradeLinkType;
	        MasterStopLossRate = masterStopLossRate;
	        MasterTakeProfitRate = masterTakeProfitRate;
        }
		#endregion

        /// <summary>
        /// Parameterless form for deserializers; the nullable rates stay null.
        /// </summary>
        public TradeLink() { }

		#region Properties

		/// <summary>
		/// The position Id
		/// </summary>
		public long PositionID { get; set; }
		/// <summary>
		/// The original master nick that open the position
		/// </summary>
		public string MasterNickname { get; set; }

		/// <summary>
		/// The link type
		/// </summary>
		public TradeLinkType TradeLinkType { get; set; }

		public double? MasterStopLossRate { get; set; }

		public double? MasterTakeProfitRate { get; set; }

		/// <summary>
		/// Read-only alias of MasterNickname for older consumers. The expression-bodied syntax
		/// needs a compiler that supports it.
		/// </summary>
		[Obsolete]
		public string GuruNickname => this.MasterNickname;
		#endregion Properties



		/// <summary>
		/// Set by the full constructor even though it is declared outside the properties region.
		/// </summary>
		public string MasterAvatar { get; set; }
	}
}
