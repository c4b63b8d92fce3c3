/*
 * Builds a SpecificationBank from two broker settings specifications. GetSpecification must return
 * the very instance registered for each type. For a type that was not registered, it must throw
 * InvalidOperationException naming that type.
 */
using System;
using Ralnonor.DesktopTrader.TechnicalServices.ConfigurationManagement.Specs.BrokerSettings;
using Ralnonor.DesktopTrader.ValidationSpec;
using Xunit;

namespace Backend.Tests.DesktopTrader
{
    public class SpecificationBankTests
    {
        [Fact]
        public void FindsASpecificationByItsTypeAndThrowsForOneItDoesNotHold()
        {
            var name = new BrokerNameNotEmptySpecification();
            var deposit = new DepositLinkValidSpecification();
            var bank = new SpecificationBank<IBrokerSettingsSpecification>(new IBrokerSettingsSpecification[] { name, deposit });

            // Looked up in the reverse of registration order, so a match must come from the type
            // and not from the position.
            Assert.Same(deposit, bank.GetSpecification<DepositLinkValidSpecification>());
            Assert.Same(name, bank.GetSpecification<BrokerNameNotEmptySpecification>());
            // SocialValidSpecification is not in the bank, so the lookup must fail, and its
            // message must say which type was asked for.
            var missing = Assert.Throws<InvalidOperationException>(() => bank.GetSpecification<SocialValidSpecification>());
            Assert.Contains("SocialValidSpecification", missing.Message);
        }
    }
}
