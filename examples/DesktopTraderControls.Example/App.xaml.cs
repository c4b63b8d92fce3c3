using System.Windows;

namespace DesktopTraderControls.Example
{
    public partial class App : Application
    {
    }
}
