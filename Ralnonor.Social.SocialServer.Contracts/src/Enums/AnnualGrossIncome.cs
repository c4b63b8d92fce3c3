using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Values skip 2 and 4; they are fixed numbers, so do not renumber them.
    /// </summary>
    public enum AnnualGrossIncome
    {
        /// <summary>
        /// Less than 25,000
        /// </summary>
        [EnumMember]
        LessThanTwentyFive = 1,

        /// <summary>
        /// 25,000 to 100,000
        /// </summary>
        [EnumMember]
        TwentyFiveToOneHundred = 3,

        /// <summary>
        /// 100,000 to 200,000
        /// </summary>
        [EnumMember]
        OneHandtedToTwoHundred = 5,

        /// <summary>
        /// More than 200 000
        /// </summary>
        [EnumMember]
        MoreThanTwoHundred = 6
    }
}
