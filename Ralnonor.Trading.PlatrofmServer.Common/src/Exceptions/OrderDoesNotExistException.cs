/*
 * A TradingPlatformException built from a message. It is marked serializable, and the protected
 * constructor rebuilds it from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Exceptions
{
    [Serializable]
    public class OrderDoesNotExistException : TradingPlatformException
    {
        public OrderDoesNotExistException(string message)
            : base(message)
        {
        }

        protected OrderDoesNotExistException(
         SerializationInfo info,
         StreamingContext context)
            : base(info, context) { }
    }
}
