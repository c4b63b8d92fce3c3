/*
 * A data contract with no members; an instance carries no data.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class ServerStatus
    {
    }
}
