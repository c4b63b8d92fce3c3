using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    /// <summary>
    /// Represents the connection status of an object.
    /// WARNING: Entity designed to be used with WCF so please do not change it if you are not sure.
    /// </summary>
    [DataContract]
    public enum ConnectionStatus
    {
        /// <summary>
        /// Serialized by member name, so renaming a member breaks clients that still use the old
        /// name.
        /// </summary>
        [EnumMember]
        Connected,

        [EnumMember]
        Disconnected
    }
	
        /// <summary>
        /// Represents the rate source
        /// </summary>
        public enum RateSource
        {
            /// <summary>
            /// Rate source is FMS
            /// </summary>
            FMS = 0,

            /// <summary>
            /// Rate source is MetaTrader
            /// </summary>
            MetaTrader
        }
}
