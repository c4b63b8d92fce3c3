using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Value 1 is the highest commitment and 5 the lowest.
    /// </summary>
    public enum MonthlyFinancialCommitments
    {
        /// <summary>
        /// More than 80%
        /// </summary>
        [EnumMember]
        Over81Perecent = 1,

        /// <summary>
        /// 61% to 80%
        /// </summary>
        [EnumMember]
        Between61To80Percent = 2,

        /// <summary>
        /// 41% to 60 %
        /// </summary>
        [EnumMember]
        Between41To60Percent = 3,

        /// <summary>
        /// 21% to 40 %
        /// </summary>
        [EnumMember]
        Between21To40Percent = 4,

        /// <summary>
        /// Less than 20%
        /// </summary>
        [EnumMember]
        LessThan20Percent = 5
    }
}
