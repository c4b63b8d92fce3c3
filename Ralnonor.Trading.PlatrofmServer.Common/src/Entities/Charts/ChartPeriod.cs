/*
 * Lists the chart periods, from one minute to one month plus a tick period, as a data contract
 * whose members all carry EnumMember so each can be serialized.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts
{
    /// <summary>
    /// Indicates period of chart.
    /// </summary>
    [DataContract]
    public enum ChartPeriod
    {
        /// <summary>
        /// No explicit values are given, so Period1Minute is 0, each member is one higher, and
        /// PeriodTick is 9.
        /// </summary>
        [EnumMember]
        Period1Minute,
        [EnumMember]
        Period5Minutes,
        [EnumMember]
        Period15Minutes,
        [EnumMember]
        Period30Minutes,
        [EnumMember]
        Period1Hour,
        [EnumMember]
        Period4Hours,
        [EnumMember]
        Period1Day,
        [EnumMember]
        Period1Week,
        [EnumMember]
        Period1Month,
        [EnumMember]
        PeriodTick
    }
}
