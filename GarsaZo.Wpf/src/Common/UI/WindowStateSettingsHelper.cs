using System.Windows;

namespace GarsaZo.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Places the window by hand at the mouse position.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        var mouse = System.Windows.Forms.Control.MousePosition;
        window.WindowStartupLocation = WindowStartupLocation.Manual;
        window.Left = mouse.X;
        window.Top = mouse.Y;
    }
}
