namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Specifies type of filter of the <see cref="SocialStreamFilter"/> class
    /// </summary>
    public enum StreamFilterType
    { 
        /// <summary>person whom the stream is about</summary>
        Myself,
        /// <summary>
        /// Posts by top-performing traders.
        /// </summary>
        TopPerformers,
        /// <summary>
        /// Posts by people the user follows.
        /// </summary>
        IFollow,
        /// <summary>public stream of everyone</summary>
        EveryOne
    }
}
