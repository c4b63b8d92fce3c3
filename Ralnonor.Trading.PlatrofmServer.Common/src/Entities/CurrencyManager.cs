/*
 * Maps a currency name to its symbol through an injected dictionary. When the name is absent, it
 * logs an error and returns an empty string.
 */
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Theseus.Common.Public.Logging;


namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    public class CurrencyManager
    {
        public IDictionary<string, string> CurrencySymbols { get; set; }

        public ILog Log { get; set; }

        /// <summary>
        /// CurrencySymbols and Log are settable properties and must both be assigned before this is
        /// called, because neither is checked for null.
        /// </summary>
        public string ConvertCurrencyNameToSymbol(string currencyName)
        {
            string currencySymbol;
            if (!CurrencySymbols.TryGetValue(currencyName, out currencySymbol))
            {
                currencySymbol = string.Empty;
                Log.ErrorFormat("CurrencyManager.ConvertCurrencyNameToSymbol: the specified currency ('{0}') is not recognized. An empty currently symbol will be returned.", currencyName);
            }
            return currencySymbol;
        }
    }
}
