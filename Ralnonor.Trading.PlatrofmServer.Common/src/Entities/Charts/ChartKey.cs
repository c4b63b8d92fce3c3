/*
 * Identifies a chart series by instrument name and period, with value equality: two keys built
 * from the same pair compare equal and hash alike.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts
{
    [DataContract]
    public class ChartKey
    {
        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public ChartPeriod ChartPeriod { get; set; }
        public ChartKey()
        {
        }
        public ChartKey(string instrumentName, ChartPeriod chartPeriod)
        {
            InstrumentName = instrumentName;
            ChartPeriod = chartPeriod;
        }

        /// <summary>
        /// Accepts only ChartKey instances, including derived ones. The name comparison uses
        /// ordinal, case-sensitive string equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ChartKey;
            if (other == null)
                return false;
            return (other.InstrumentName == InstrumentName) && (other.ChartPeriod == ChartPeriod);
        }

        public override int GetHashCode()
        {
            // InstrumentName must be non-null when hashing. Do not change either property while
            // the key sits in a hash-based collection.
            return InstrumentName.GetHashCode() ^ ChartPeriod.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("InstrumentName = {0}, ChartPeriod = {1}", InstrumentName, ChartPeriod);
        }
    }
}
