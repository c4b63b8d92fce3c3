/*
 * Lists the three themes a broker can set as its default.
 */
namespace Ralnonor.DesktopTrader.Model._Shared.Enums
{
    public enum ThemeType
    {
        Classic,
        Dark,
        Light
    }
}
