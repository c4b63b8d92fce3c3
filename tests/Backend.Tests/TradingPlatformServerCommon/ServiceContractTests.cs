/*
 * Checks how WCF's ContractDescription.GetContract describes the trading and management service
 * interfaces: the trading operation count, the callback type of each contract, a named management
 * operation and the fault detail types on ExecuteOrder.
 */
using System.Linq;
using System.ServiceModel.Description;
using Ralnonor.Trading.PlatrofmServer.Common.Services.Management;
using Ralnonor.Trading.PlatrofmServer.Common.Services.Trading;
using Xunit;

namespace Backend.Tests.TradingPlatformServerCommon
{
    public class ServiceContractTests
    {
        [Fact]
        public void TradingServerAndManagementServiceAreDescribedWithTheirCallbacks()
        {
            var trading = ContractDescription.GetContract(typeof(ITradingServer));
            var management = ContractDescription.GetContract(typeof(IManagementService));

            // Pins the operation count, so adding or removing an ITradingServer operation fails
            // here until this number is updated.
            Assert.Equal(53, trading.Operations.Count);
            Assert.Equal(typeof(ITradingServerCallback), trading.CallbackContractType);
            Assert.Equal(typeof(IManagementServiceCallback), management.CallbackContractType);
            Assert.NotNull(management.Operations.Find("GetLogMessages"));
        }

        [Fact]
        public void AsyncOnlyOperationKeepsItsFaultContracts()
        {
            var executeOrder = ContractDescription.GetContract(typeof(ITradingServer)).Operations.Find("ExecuteOrder");

            // Names are sorted before comparing, so the order in which the fault contracts are
            // declared does not matter.
            Assert.Equal(new[] { "PositionDoesNotExistException", "TrackingServiceQueueFullFault", "TradingPlatformException" },
                executeOrder.Faults.Select(f => f.DetailType.Name).OrderBy(n => n));
        }
    }
}
