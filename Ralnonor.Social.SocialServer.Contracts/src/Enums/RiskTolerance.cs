using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Value 2 is skipped, so values are 1 and 3 to 6, rising with the loss the user will accept.
    /// </summary>
    public enum RiskTolerance
    {
        /// <summary>
        /// In the best case scenario, willing to take Loss of capital 
        /// which is less than 5%,
        /// 
        /// In the worst case scenario, willing to take Loss of capital 
        /// which is less than 25%
        /// </summary>
        [EnumMember]
        LossLessThanFive = 1,

        /// <summary>
        /// In the best case scenario, willing to take Loss of capital 
        /// which is between 5% to 15%,
        /// 
        /// In the worst case scenario, willing to take Loss of capital 
        /// which is between 25% to 50%
        /// </summary>
        [EnumMember]
        LossFiveToFifteen = 3,

        /// <summary>
        /// In the best case scenario, willing to take Loss of capital 
        /// which is between 15% to 35%, 
        /// 
        /// In the worst case scenario, willing to take Loss of capital 
        /// which is between 50% to 70%
        /// </summary>
        [EnumMember]
        LossFifteenToFifty = 4,

        /// <summary>
        /// In the best case scenario, willing to take Loss of capital 
        /// which is between 35% to 60%, 
        /// 
        /// In the worst case scenario, willing to take Loss of capital 
        /// which is between 70% to 100%
        /// </summary>
        [EnumMember]
        LossFiftyToHundred = 5,

        /// <summary>
        /// In the best case scenario, willing to take Loss of capital 
        /// which is more than 60%, 
        /// 
        /// In the worst case scenario, willing to take Loss of capital 
        /// which is more than 100%
        /// </summary>
        [EnumMember]
        LossMoreThanHundred = 6
    }
}
