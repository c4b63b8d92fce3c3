/*
 * Marks whether a trading environment is a demo one or a live one.
 */
namespace Ralnonor.DesktopTrader.Model._Shared.Enums
{
    public enum TradingEnvironmentType
    {
        Demo,
        Live
    }
}
