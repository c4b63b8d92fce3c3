/*
 * Join failure codes where zero is a general error, not success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum UserJoinErrorCode
    {
        GeneralError = 0,
        UnableToResolveUser = 1,
        InvalidNickname = 2,
        NicknameTaken = 3,
        InvalidTournamentId = 4
    }
}
