/*
 * Error codes where zero is a general error, not success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum ErrorCode
    {
        GeneralError = 0,
        UnableToResolveUser = 1,
        FollowerPositionIsNullOrEmpty = 2
    }
}
