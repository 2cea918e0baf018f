using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Texts by code from the Strings table of the assembly that owns the codes (Strings.&lt;lang&gt;.resx),
/// in the culture named by Language.
/// </summary>
public static class Localization
{
    public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

    /// <summary>
    /// One table per assembly, so each culture's resources are read once, not on every lookup.
    /// </summary>
    private static readonly ConcurrentDictionary<Assembly, ResourceManager> Tables = new();

    /// <summary>
    /// defaultValue when the assembly has no table for Language, or the table has no such code.
    /// </summary>
    public static string GetString(Assembly assembly, string code, string defaultValue)
    {
        try
        {
            var strings = Tables.GetOrAdd(assembly, a => new ResourceManager($"{a.GetName().Name}.Strings", a));
            return strings.GetString(code, new CultureInfo(Language)) ?? defaultValue;
        }
        catch (Exception e) when (e is MissingManifestResourceException || e is CultureNotFoundException)
        {
            return defaultValue;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string code, string defaultValue)
    {
        return GetString(Assembly.GetCallingAssembly(), code, defaultValue);
    }

    /// <summary>
    /// The text for name, or name itself when missing, filled in with the arguments.
    /// </summary>
    public static string GetString(Assembly assembly, string name, object[] arguments)
    {
        return string.Format(GetString(assembly, name, name), arguments);
    }

    /// <summary>
    /// The container and every nested control take the text for their Name from the table of the
    /// container type's assembly; a control with no entry keeps its text.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        SetControlsText(container, container.GetType().Assembly);
    }

    private static void SetControlsText(Control control, Assembly assembly)
    {
        control.Text = GetString(assembly, control.Name, control.Text);
        foreach (Control child in control.Controls)
        {
            SetControlsText(child, assembly);
        }
    }
}
