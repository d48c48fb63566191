using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace PelveRex.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The strings of this assembly; NoInlining keeps GetExecutingAssembly resolving to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetText(string key, string defaultValue)
    {
        return Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue);
    }
}
