/*
 * Failure codes with explicit numbers, where zero means a general error rather than success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum AddOrUpdateFollowerErrorCode
    {
        GeneralError = 0,
        UnableToResolveUser = 1,
        InvalidAmount = 2,
        CopyNotAllowed = 3,
        BalanceExceeded = 4,
        TraderDiversityExceeded = 5,
        MasterDiversityExceeded = 6
    }
}
