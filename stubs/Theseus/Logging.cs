// Stand-in for the Theseus common logging library, which can't be had here: the logger interface
// and the log entry type, with only the members the trading platform's code uses.
using System.Runtime.Serialization;

namespace Theseus.Common.Public.Logging
{
    public interface ILog
    {
        void DebugFormat(string format, params object[] args);

        void ErrorFormat(string format, params object[] args);
    }

    /// <summary>
    /// A log entry as the management service sends it.
    /// </summary>
    [DataContract]
    public class LogEventData
    {
    }
}
