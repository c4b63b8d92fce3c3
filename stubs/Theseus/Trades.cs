// Stand-in for the Theseus forex trades library, which can't be had here: the instrument trade
// type that InstrumentInfo carries.
namespace Theseus.Forex.Common.Public.Trades
{
    public enum TradeType
    {
        Forex,
        Cfd
    }
}
