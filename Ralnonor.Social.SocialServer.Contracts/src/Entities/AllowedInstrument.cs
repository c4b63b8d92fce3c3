namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains value of an instrument allowed to trade in a platform
    /// </summary>
    public class AllowedInstrument
    {
        /// <summary>
        /// Parameterless form for deserializers; Symbol stays null.
        /// </summary>
        public AllowedInstrument() { }

        /// <summary>
        /// Symbol is stored as given, with no check against the platform list.
        /// </summary>
        public AllowedInstrument(string symbol)
        {
            Symbol = symbol;
        }

        public string Symbol { get; set; }
    }
}
