namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains instrument value
    /// </summary>
    public class TopInstrumentForCopy
    {
        /// <summary>
        /// Parameterless form for deserializers; Symbol stays null.
        /// </summary>
        public TopInstrumentForCopy() { }

        /// <summary>
        /// Symbol is stored unchecked; null and empty are accepted.
        /// </summary>
        public TopInstrumentForCopy(string symbol)
        {
            Symbol = symbol;
        }

        /// <summary>
        /// Instrument value
        /// </summary>
        public string Symbol { get; set; }
    }
}
