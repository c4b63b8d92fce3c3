using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    /// <summary>
    /// One user's entry in a batch margin status update.
    /// </summary>
    [DataContract]
    public class UserMarginStatus
    {
        [DataMember]
        public string UserID { get; set; }
    }
}
