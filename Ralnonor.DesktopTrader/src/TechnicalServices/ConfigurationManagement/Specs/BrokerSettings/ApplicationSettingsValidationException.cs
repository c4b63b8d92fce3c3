/*
 * Exception that carries a settings failure reason, uses the reason's enum name as its message,
 * and can wrap an inner exception.
 */
using System;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class ApplicationSettingsValidationException : Exception
    {
        private SettingsInvalidReason m_reason;

        public SettingsInvalidReason Reason
        {
            get { return m_reason; }
            private set { m_reason = value; }
        }

        /// <summary>
        /// Reason is set once here, and the private setter keeps it fixed afterward.
        /// </summary>
        public ApplicationSettingsValidationException(SettingsInvalidReason reason, Exception exception = null) : base(reason.ToString(), exception)
        {
            Reason = reason;
        }
    }
}
