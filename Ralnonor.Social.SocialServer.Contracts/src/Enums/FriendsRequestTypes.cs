using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Implicit values 0 to 3; Following is the default, so an unset value reads as following.
    /// </summary>
    public enum FriendsRequestTypes
    {
        /// <summary>
        /// The user is currently following this user
        /// </summary>
        [EnumMember]
        Following,
        /// <summary>
        /// The user has (at least one) following requests to this user
        /// </summary>
        [EnumMember]
        Follower,
        /// <summary>
        /// The user is currently copying this user
        /// </summary>
        [EnumMember]
        Copying,
        /// <summary>
        /// The user has (at least one) copy requests to this user
        /// </summary>
        [EnumMember]
        Copier
    }
}
