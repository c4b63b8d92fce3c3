namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains information about the time difference between the current user and the server
    /// </summary>
    public class TimeDifference
    {
        #region Properties
        
        /// <summary>
        /// The time difference in milliseconds
        /// </summary>
        public int TimeDifferenceInMS { get; set; }

        #endregion Properties
    }
}
