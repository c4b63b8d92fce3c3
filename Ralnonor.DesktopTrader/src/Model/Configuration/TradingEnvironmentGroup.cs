using System;
using Ralnonor.DesktopTrader.Model._Shared.Enums;

namespace Ralnonor.DesktopTrader.Model.Configuration
{
    /// <summary>
    /// One trading environment the user can log in to, with the server addresses that serve it.
    /// </summary>
    public class TradingEnvironmentGroup
    {
        public string Name { get; set; }

        public TradingEnvironmentType Type { get; set; }

        public Uri[] AddressList { get; set; }
    }
}
