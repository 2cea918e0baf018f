using System.Reflection;

namespace GarsaZo.CncWood.CurrentPackage
{
    /// <summary>
    /// This assembly's product name and version, as its project sets them.
    /// </summary>
    public static class Component
    {
        public static string DisplayName => typeof(Component).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static string DisplayVersion => typeof(Component).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
    }
}
