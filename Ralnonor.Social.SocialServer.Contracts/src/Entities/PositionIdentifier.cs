namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains the platform and position Id
    /// </summary>
    public class PositionIdentifier
    {
		#region Properties

		/// <summary>
		/// Id of Platform
		/// </summary>
		public int PlatformId { get; set; }
		/// <summary>
		/// Id of position
		/// </summary>
		public long PositionId { get; set; }
		#endregion Properties

	    /// <summary>
	    /// Creates a new instance of <see cref="PositionIdentifier"/>.
	    /// </summary>
	    /// <param name="platformId">Platform Id</param>
	    /// <param name="positionId">Position Id</param>
	    public PositionIdentifier(int platformId, long positionId)
	    {
		    // There is no parameterless constructor, so both ids must always be supplied.
		    PlatformId = platformId;
		    // Long, so position ids beyond the int range fit.
		    PositionId = positionId;
	    }
    }
}
