namespace Ralnonor.DesktopTrader.Model
{
    /// <summary>
    /// A named layout template whose content is kept as JSON.
    /// </summary>
    public class Template
    {
        public string Name { get; set; }

        public string JsonData { get; set; }
    }
}
