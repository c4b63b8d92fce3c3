namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Represents the configuration across near and far api
    /// </summary>
    public class ConfigurationEntry
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the elapsed time string.
        /// </summary>
        /// <value>The elapsed time string.</value>
        public string ElapsedTimeString { get; set; }
    }
}
