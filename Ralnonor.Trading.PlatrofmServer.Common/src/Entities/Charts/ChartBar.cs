/*
 * Holds one chart bar (high, low, open, close, volume and start time) as a serializable data
 * contract with a text form for logs.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts
{
    [DataContract]
    public class ChartBar
    {
        [DataMember]
        public double High { get; set; }

        [DataMember]
        public double Low { get; set; }

        [DataMember]
        public double Open { get; set; }

        [DataMember]
        public double Close { get; set; }

        [DataMember]
        public double Volume { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Values are stored as passed. Nothing checks that High is at least Low, or that Open and
        /// Close fall between them.
        /// </summary>
        public ChartBar(double high, double low, double open, double close, double volume, DateTime startTime)
        {
            High = high;
            Low = low;
            Open = open;
            Close = close;
            Volume = volume;
            StartTime = startTime;
        }

        public override string ToString()
        {
            return string.Format("High = {0}, Low = {1}, Open = {2}, Close = {3}, Volume = {4}, StartTime = {5}", High, Low, Open, Close, Volume, StartTime);
        }
    }
}
