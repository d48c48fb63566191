// Stand-in for the outside localization library Ac.Mui, which can't be had here: a small working
// replacement with only the members the suite calls. An assembly's strings for a language are
// key=text lines in a plain file "<assembly name>.<language>.txt" beside that assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Files = new Dictionary<string, Dictionary<string, string>>();

        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) => GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            // CodeBase, not Location: a shadow-copied assembly still finds the files beside the original.
            var folder = Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath);
            var path = Path.Combine(folder, $"{assembly.GetName().Name}.{Language}.txt");
            if (!Files.TryGetValue(path, out var strings))
            {
                strings = new Dictionary<string, string>();
                if (File.Exists(path))
                {
                    foreach (var line in File.ReadAllLines(path))
                    {
                        var at = line.IndexOf('=');
                        if (at > 0)
                            strings[line.Substring(0, at)] = line.Substring(at + 1);
                    }
                }
                Files[path] = strings;
            }
            return strings.TryGetValue(key, out var text) ? text : defaultValue;
        }

        public static void SetControlsText(Control container) => SetControlsText(container.GetType().Assembly, container);

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(assembly, child);
        }
    }
}
