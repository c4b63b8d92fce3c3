using System;


namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents reason of login failure.
    /// </summary>
    [Serializable]
    public enum LoginFailureReason
    {
        /// <summary>
        /// Loggin is failed because userId or password are invalid.
        /// </summary>
        InvalidUserIdOrPassword = 0,
        /// <summary>
        /// Loggin is failed because connection to server or db was failed.
        /// </summary>
        ConnectionFailure = 1,

        /// <summary>
        /// Loggin is failed because userID is parsable. 
        /// </summary>
        UserValidationFailure = 2,
    }
}
