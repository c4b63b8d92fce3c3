namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Represntation for the Added Reason
    /// The default value is copiers
    /// </summary>
    public enum AddedReason
    {
        /// <summary>
        /// First member, value 0, so an unset AddedReason means Copiers.
        /// </summary>
        Copiers,
        /// <summary>
        /// Selected because of P&L for the year
        /// </summary>
        OneYearPL,
        SixMonthsPL,
        OneMonthPL
    }
}
