/*
 * Holds one token, set by the constructor and only readable from outside.
 */
namespace Ralnonor.DesktopTrader.Model.Configuration
{
    public class MixPanelSettings
    {
        public MixPanelSettings(string token)
        {
            Token = token;
        }

        public string Token { get; private set; }
    }
}
