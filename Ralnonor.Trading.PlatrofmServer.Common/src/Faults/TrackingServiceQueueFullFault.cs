/*
 * An empty data contract class; an instance holds no data.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Faults
{
    [DataContract]
    public class TrackingServiceQueueFullFault
    {
    }
}
