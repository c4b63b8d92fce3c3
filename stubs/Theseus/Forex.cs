// Stand-in for the Theseus forex library, which can't be had here: the trade enums the trading
// platform's entities carry.
namespace Theseus.Common.Public.Forex
{
    public enum ActionType
    {
        Buy,
        Sell
    }

    public enum ExecutionType
    {
        Open,
        Close
    }
}
