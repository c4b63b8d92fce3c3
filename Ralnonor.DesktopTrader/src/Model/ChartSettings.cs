using Ralnonor.DesktopTrader.Model._Shared.Enums;

namespace Ralnonor.DesktopTrader.Model
{
    /// <summary>
    /// A chart the trader opens by default: an instrument at one periodicity.
    /// </summary>
    public class ChartSettings
    {
        public string Symbol { get; set; }

        public Periodicity Periodicity { get; set; }
    }
}
