/*
 * Exception thrown when broker settings fail validation. It carries the failing reason code, whose
 * enum name also becomes the message, and can wrap an inner exception.
 */
using System;

namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    internal class BrokerSettingsValidationException : Exception
    {
        private SettingsInvalidReason m_reason;

        public SettingsInvalidReason Reason
        {
            get { return m_reason; }
            private set { m_reason = value; }
        }

        public BrokerSettingsValidationException(SettingsInvalidReason reason, Exception exception = null) : base(reason.ToString(), exception)
        {
            // Stored once; the private setter stops later changes.
            Reason = reason;
        }
    }
}
