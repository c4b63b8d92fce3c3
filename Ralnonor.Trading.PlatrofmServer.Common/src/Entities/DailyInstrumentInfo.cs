/*
 * Carries one instrument's daily high and low as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class DailyInstrumentInfo
    {
        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public double High { get; set; }

        [DataMember]
        public double Low { get; set; }


        /// <summary>
        /// There is no parameterless constructor, so callers must supply all three values. They are
        /// stored without checking that high is at least low.
        /// </summary>
        public DailyInstrumentInfo(string instrumentName, double high, double low)
        {
            InstrumentName = instrumentName;
            High = high;
            Low = low;
        }
        public override string ToString()
        {
            return string.Format("InstrumentName = {0}, High = {1}, Low = {2}", InstrumentName, High, Low);
        }
    }
}
