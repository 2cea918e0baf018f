/*
 * Passes string lookups and control-text filling through to Ac.Mui's Localization, choosing which
 * assembly's resources are searched.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace GarsaZo.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        // Always searches this assembly's resources, whoever calls.
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments)
    {
        // Searches the caller's assembly; NoInlining keeps GetCallingAssembly from resolving past
        // an inlined frame.
        return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
    }

    public static void SetControlsText(Control container)
    {
        Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{

}
