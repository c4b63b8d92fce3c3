/*
 * Holds a tracking id and an event count, both set by the constructor and read-only from outside
 * the class.
 */
namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class AnalyticsSettings
    {
        public AnalyticsSettings(string trackingId, int severalEventsAtOnceSent)
        {
            TrackingId = trackingId;
            SeveralEventsAtOnceSent = severalEventsAtOnceSent;
        }

        public string TrackingId { get; private set; }

        public int SeveralEventsAtOnceSent { get; private set; }
    }
}
