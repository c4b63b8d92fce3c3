/*
 * Carries a snapshot of one trading account's money figures, leverage and settings as a data
 * contract, so only the members marked DataMember go through the serializer. It holds no logic.
 * The constructor copies each argument into its matching property, and ToString renders all nine
 * values for logging.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class AccountInfo
    {
        public AccountInfo() {}
        /// <summary>
        /// Arguments are stored as given with no checks. Several neighbouring parameters are
        /// doubles, such as credit, equity and free margin, so passing them in the wrong order
        /// still compiles.
        /// </summary>
        public AccountInfo(double balanceUSD, double usedMargin, string fullName, string accountCurrency,
                bool canSetExpirationForPendingOrders, double credit, int leverage, double equity, double freeMargin)
        {
            BalanceUSD = balanceUSD;
            UsedMargin = usedMargin;
            FullName = fullName;
            AccountCurrency = accountCurrency;
            CanSetExpirationForPendingOrders = canSetExpirationForPendingOrders;
            Credit = credit;
            Leverage = leverage;
            Equity = equity;
            FreeMargin = freeMargin;
        }

        [DataMember]
        public double BalanceUSD { get; set; }
        [DataMember]
        public double UsedMargin { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string AccountCurrency { get; set; }

        [DataMember]
        public bool CanSetExpirationForPendingOrders { get; set; }

        [DataMember]
        public double Credit { get; set; }

        [DataMember]
        public int Leverage { get; set; }

        [DataMember]
        public double Equity { get; set; }

        [DataMember]
        public double FreeMargin { get; set; }

        public override string ToString()
        {
            // Lists the fields in a different order from the constructor and labels BalanceUSD as
            // Balance.
            return string.Format("FullName: {0}, Balance: {1}, UsedMargin: {2}, Credit: {3}, AccountCurrency: {4}, CanSetExpirationForPendingOrders: {5}, Leverage : {6}, Equity : {7}, FreeMargin : {8}",
                FullName, BalanceUSD, UsedMargin, Credit, AccountCurrency, CanSetExpirationForPendingOrders, Leverage, Equity, FreeMargin);
        }
    }
}
