namespace GarsaZo.Wpf.Styles;

interface IThemeResources
{
}

enum ThemeType
{
    Light,
    Dark,
}

class CommonTheme : IThemeResources
{
}

class LightTheme : IThemeResources
{
}

class DarkTheme : IThemeResources
{
}

public class WpfStylesPreload
{
}
