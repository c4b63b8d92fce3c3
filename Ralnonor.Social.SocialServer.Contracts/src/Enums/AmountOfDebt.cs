using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Values run 1 to 5 from largest to smallest debt, so a higher number means less debt; 0 is
    /// not defined.
    /// </summary>
    public enum AmountOfDebt
    {
        /// <summary>
        /// More than 1,000,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        OverOneMillion = 1,

        /// <summary>
        /// From 500,000 to 1,000,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        FiveHundredToOneMilion = 2,

        /// <summary>
        /// From 100,000 to 500,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        OneHundredToFiveHundred = 3,

        /// <summary>
        /// From 25,000 to 100,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        TwentyFiveToOneHundred = 4,
        
        /// <summary>
        /// Less than 25,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        LessThanTwentyFive = 5
    }
}
