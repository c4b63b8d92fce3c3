/*
 * A TradingPlatformException created with a message. The [Serializable] mark and the protected
 * SerializationInfo constructor let it be deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Exceptions
{
    [Serializable]
    public class PositionDoesNotExistException : TradingPlatformException
    {
        public PositionDoesNotExistException(string message)
            : base(message)
        {
        }

        protected PositionDoesNotExistException(
         SerializationInfo info,
         StreamingContext context)
            : base(info, context) { }
    }
}
