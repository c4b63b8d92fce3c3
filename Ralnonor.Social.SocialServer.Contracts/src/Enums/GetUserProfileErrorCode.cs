/*
 * Profile retrieval error codes where only the first member is numbered, so the rest count up from
 * one to ten.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum GetUserProfileErrorCode
    {
        [EnumMember]
        NewlyJoinedUser = 1,
        [EnumMember]
        NoPlatformTime,
        [EnumMember]
        TradesRetrieveError,
        [EnumMember]
        UserNotExists,
        [EnumMember]
        UserRetrieval,
        [EnumMember]
        FollowerException,
        [EnumMember]
        PLHistoryRetrieval,
        [EnumMember]
        UserAdministration,
        /// <summary>
        /// GeneralError is nine here, unlike zero or one in the other error enums.
        /// </summary>
        [EnumMember]
        GeneralError,
        [EnumMember]
        GetOwnProfileLimitExceeded
    }
}
