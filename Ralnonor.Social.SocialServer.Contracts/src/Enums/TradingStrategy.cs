using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum TradingStrategy
    {
        /// <summary>
        /// Short term (lasting less than 1 day)
        /// </summary>
        [EnumMember]
        ShortTerm = 0,

        /// <summary>
        /// Medium term (lasting positions 1 - 3 days)
        /// </summary>
        [EnumMember]
        MediumTerm = 1,

        /// <summary>
        /// Long-term (lasting more than 3 days)
        /// </summary>
        [EnumMember]
        LongTerm = 2
    }
}
