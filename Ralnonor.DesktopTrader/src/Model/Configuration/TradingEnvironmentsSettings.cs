/*
 * Holds the list of trading environment groups offered in the broker settings.
 */
using System.Collections.Generic;

namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class TradingEnvironmentsSettings
    {
        public IList<TradingEnvironmentGroup> Environments { get; set; }
    }
}
