using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Exceptions
{
    /// <summary>
    /// Represents exception to be used for login errors indication.
    /// </summary>
    [DataContract]
    public class LoginException
    {
        /// <summary>
        /// The property has a private setter, so the reason can only be set here.
        /// </summary>
        public LoginException(LoginFailureReason failureReason)
        {
            // Sent to clients as the detail of a login fault.
            FailureReason = failureReason;
        }        

        /// <summary>
        /// Gets login failure reson.
        /// </summary>
        [DataMember]
        public LoginFailureReason FailureReason { get; private set; }
    }
}
