/*
 * Result codes where zero means success.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    public enum ErrorCodes
    {
        Success = 0,
        GeneralError = 1,
        /// <summary>
        /// Shares values one and two with UploadAvatarErrorCode.
        /// </summary>
        ImageSizeExceededLimit = 2
    }

}
