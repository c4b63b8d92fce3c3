using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Value 2 is skipped; keep the fixed numbers.
    /// </summary>
    public enum NetWorthLevel
    {
        /// <summary>
        /// Less than 25,000
        /// </summary>
        [EnumMember]
        LessThanTwentyFive = 1,

        /// <summary>
        ///  25,000 to 100,000
        /// </summary>
        [EnumMember]
        TwentyFiveToOneHundred = 3,

        /// <summary>
        ///  100,000 to 250,000
        /// </summary>
        [EnumMember]
        OneHundredTo250 = 4,

        /// <summary>
        ///  More than 250 000
        /// </summary>
        [EnumMember]
        MoreThan250 = 5
    }
}
