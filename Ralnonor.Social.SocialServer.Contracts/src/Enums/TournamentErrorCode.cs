/*
 * Tournament error codes where zero is a general error, not success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum TournamentErrorCode
    {
        GeneralError = 0,
        UnableToResolveUser = 1,
        InvalidTournamentId = 2
    }
}
