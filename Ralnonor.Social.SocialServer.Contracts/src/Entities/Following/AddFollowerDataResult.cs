using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.Following
{
    /// <summary>
    /// Result of adding a follower; ErrorCode is a plain int, so its values are not tied to an enum
    /// by the compiler.
    /// </summary>
    public class AddFollowerDataResult
    {
        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>The error code.</value>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the minimum amount.
        /// </summary>
        /// <value>The minimum amount.</value>
        public double MinimumAmount { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFollowerDataResult"/> class.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="minimumAmount">The minimum amount.</param>
        public AddFollowerDataResult(int errorCode, double minimumAmount)
        {
            // MinimumAmount is set only through this constructor; the others leave it at zero.
            ErrorCode = errorCode;
            MinimumAmount = minimumAmount;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFollowerDataResult"/> class.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        public AddFollowerDataResult(int errorCode)
        {
            ErrorCode = errorCode;
        }

        public AddFollowerDataResult() { }
    }
}
