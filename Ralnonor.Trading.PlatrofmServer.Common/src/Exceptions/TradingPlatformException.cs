/*
 * Defines an exception for trading platform errors with the usual constructors, including one that
 * wraps an inner exception.
 */
using System;
using System.Runtime.Serialization;


namespace Ralnonor.Trading.PlatrofmServer.Common.Exceptions
{
    [Serializable]
    public class TradingPlatformException : Exception
    {
        public TradingPlatformException()
        {
        }

        public TradingPlatformException(string message)
            : base(message)
        {
        }

        public TradingPlatformException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data when a serialized instance is read back.
        /// </summary>
        protected TradingPlatformException(
         SerializationInfo info,
         StreamingContext context)
            : base(info, context) { }
    }
}
