using System.Runtime.Serialization;



namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents position closed trigger.
    /// </summary>
    [DataContract]
    public enum PositionCloseTrigger
    {
        /// <summary>
        /// Position was closed when Stop Loss met.
        /// </summary>
        [EnumMember]
        StopLoss,

        /// <summary>
        /// Position was closed when Take Profit met.
        /// </summary>
        [EnumMember]
        TakeProfit,

        /// <summary>
        /// Position was closed manually.
        /// </summary>
        [EnumMember]
        ManualClose
    }
}
