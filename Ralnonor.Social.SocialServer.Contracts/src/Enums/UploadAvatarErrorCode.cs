/*
 * Avatar upload errors starting at one, so zero matches no member.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum UploadAvatarErrorCode
    {
        GeneralError = 1,
        ImageSizeExceededLimit = 2
    }
}
