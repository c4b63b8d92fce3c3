using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 1 to 5 from fewest to most trades.
    /// </summary>
    public enum FrequencyOfTrade
    {
        /// <summary>
        /// Less than 5 trades
        /// </summary>
        [EnumMember]
        LessThanFive = 1,

        /// <summary>
        /// 6 to 20 trades
        /// </summary>
        [EnumMember]
        SixToTwenty = 2,

        /// <summary>
        /// 21 to 40 trades
        /// </summary>
        [EnumMember]
        TwentyOneToForty = 3,

        /// <summary>
        /// 41 to 60 trades
        /// </summary>
        [EnumMember]
        FortyOneToSixty = 4,

        /// <summary>
        /// More than 60 trades
        /// </summary>
        [EnumMember]
        MoreThanSixty = 5
    }
}
