/*
 * Builds and discards one object of each listed type, so their assemblies load and any static
 * constructors run.
 */
namespace GarsaZo.Wpf.Preload;

public static class Preloader
{
    /// <summary>
    /// Repeat calls construct new objects again, but static constructors run only once.
    /// </summary>
    public static void Load()
    {
        _ = new Extensions.WpfStylesPreload();
        _ = new Styles.WpfStylesPreload();

        _ = new Controls.Preload();
        _ = new Common.Preload();

        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
        _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
