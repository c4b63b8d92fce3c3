namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents action types.
    /// </summary>    
    public enum TradeActionState
    {
        /// <summary>
        /// Check for open (normal condition).
        /// </summary>        
        OpenNormal,

        /// <summary>
        /// Normal notification.
        /// </summary>        
        OpenRemand,

        /// <summary>
        /// Normal notification.
        /// </summary>        
        OpenRestored,

        /// <summary>
        /// Fully closed.
        /// </summary>        
        ClosedNormal,

        /// <summary>
        /// Takes implicit value 4; inserting members above this line shifts every later value.
        /// </summary>
        ClosedPart,

        ClosedBy,

        /// <summary>
        /// Normal notification.
        /// </summary>        
        Deleted
    }
}
