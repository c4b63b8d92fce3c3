namespace Ralnonor.DesktopTrader.Model.Configuration
{
    /// <summary>
    /// The broker's brand colours, as colour strings such as "#52B5CC".
    /// </summary>
    public class BrandingSettings
    {
        public string DarkBrandColor { get; set; }

        public string LightBrandColor { get; set; }
    }
}
