using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    /// <summary>
    /// The dispatcher's name for the daily high/low update that DailyInstrumentInfoEventArgs
    /// already carries.
    /// </summary>
    public class DailyInstrumentInfoChangedEventArgs : DailyInstrumentInfoEventArgs
    {
        public DailyInstrumentInfoChangedEventArgs(DailyInstrumentInfo info)
            : base(info)
        {
        }
    }
}
