using System;
using Theseus.Common.Public.Logging;

namespace TradingPlatformServerCommon.Example
{
    /// <summary>
    /// Writes log lines to the console, as a host's logger would write them to its log.
    /// </summary>
    internal class ConsoleLog : ILog
    {
        public void DebugFormat(string format, params object[] args)
        {
            Console.WriteLine("DEBUG " + string.Format(format, args));
        }

        public void ErrorFormat(string format, params object[] args)
        {
            Console.WriteLine("ERROR " + string.Format(format, args));
        }
    }
}
