/*
 * Carries a platform's current time as a serializable data contract, set through either the
 * constructor or the property.
 */
using System;
using System.Runtime.Serialization;


namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class PlatformInfo
    {
        public PlatformInfo()
        {

        }

        public PlatformInfo(DateTime currentTime)
        {
            CurrentTime = currentTime;
        }

        [DataMember]
        public DateTime CurrentTime { get; set; }
    }
}
