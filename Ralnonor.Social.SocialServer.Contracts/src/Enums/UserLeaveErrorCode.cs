/*
 * Leave failure codes with zero as a general error, not success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum UserLeaveErrorCode
    {
        GeneralError = 0,
        UnableToResolveUser = 1,
        MasterHasOpenPositions = 2
    }
}
