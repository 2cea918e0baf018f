// The types that GarsaZo.Wpf.Preload.Preloader creates to load this assembly.
namespace GarsaZo.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace GarsaZo.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace GarsaZo.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace GarsaZo.Wpf.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace GarsaZo.Wpf.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
