/*
 * Lists the reason codes a settings check can report; the validation exceptions expose one as
 * Reason and use its name as their message.
 */
namespace Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings
{
    public enum SettingsInvalidReason
    {
        BrokerNameEmpty,
        BrokerNameInvalidChar,
        TradingEnvironmentsSettingsNull,
        TradingEnvironmentsSettingsNoEnvironments,
        XmlFileInvalid,
        OneOrMoreSettingsNotDeclerd,
        SwitchToLiveLinkNotExist,
        DepositLinkNotExist,
        SocialServerNotExist,
        DepositLinkInvalid,
        SwitchToLiveLinkInvalid,
        SocialRequirementsNotMet
    }
}
