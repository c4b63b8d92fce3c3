using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Other is 0 and therefore the default.
    /// </summary>
    public enum SourceOfFunds
    {
        /// <summary>
        /// Other
        /// </summary>
        [EnumMember]
        Other = 0,

        /// <summary>
        /// Pension/Borrowings/State benefits
        /// </summary>
        [EnumMember]
        PensionOrBorrowingsOrStateBenefits = 1,
        
        /// <summary>
        /// Savings
        /// </summary>
        [EnumMember]
        Savings = 2,
        
        /// <summary>
        /// Rent
        /// </summary>
        [EnumMember]
        Rent = 3,
        
        /// <summary>
        /// Dividends
        /// </summary>
        [EnumMember]
        Dividends = 4,
        
        /// <summary>
        /// Salaried income
        /// </summary>
        [EnumMember]
        SalariedIncome = 5
    }
}
