/*
 * Exposes one shared log4net logger, named TechnicalServices, created once when the class is first
 * used.
 */
using log4net;

namespace Ralnonor.DesktopTrader.TechnicalServices
{
    internal static class ConfigurationLogger
    {
        public static ILog Instance
        {
            get { return m_instance; }
        }

        private static readonly ILog m_instance = LogManager.GetLogger("TechnicalServices");
    }
}
