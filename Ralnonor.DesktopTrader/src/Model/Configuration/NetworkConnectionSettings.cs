namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class NetworkConnectionSettings
    {
        /// <summary>
        /// Sets the polling timeouts that stand when the settings file gives none.
        /// </summary>
        public NetworkConnectionSettings()
        {
            TradeDataPollingTimeoutSeconds = 30;
            RatePollingFailedTimeoutSeconds = 10;
        }

        public int AcceptableTimeToFirstByteSeconds { get; set; }

        public int ConnectionAttemptsCount { get; set; }

        public int ReloginAttemptsCount { get; set; }

        public int TradeDataPollingTimeoutSeconds { get; set; }

        public int RatePollingFailedTimeoutSeconds { get; set; }
    }
}
