// Stand-in for Ac.Mui, the host's localization library, which no package registry serves. A small
// working replacement: string tables are "key=value" lines in
// Languages/<assembly name>.<language>.txt in the folder of the assembly that owns them.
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
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Looks in the table of the calling assembly; kept out of line so the caller is the real one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            return key != null && ReadTable(assembly).TryGetValue(key, out string text) ? text : defaultValue;
        }

        /// <summary>
        /// The container and every control under it whose Name is a key in the table of the
        /// container's assembly take that text; the others keep theirs.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, ReadTable(container.GetType().Assembly));
        }

        private static void SetControlsText(Control control, Dictionary<string, string> table)
        {
            if (table.TryGetValue(control.Name, out string text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, table);
            }
        }

        /// <summary>
        /// The assembly's table in the current language; empty where there is no file. The first
        /// line of a key counts.
        /// </summary>
        private static Dictionary<string, string> ReadTable(Assembly assembly)
        {
            var table = new Dictionary<string, string>();
            string path = Path.Combine(Path.GetDirectoryName(assembly.Location), "Languages",
                                       assembly.GetName().Name + "." + Language + ".txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int separator = line.IndexOf('=');
                    string key = separator > 0 ? line.Substring(0, separator).Trim() : null;
                    if (key != null && !table.ContainsKey(key))
                    {
                        table.Add(key, line.Substring(separator + 1).Trim());
                    }
                }
            }
            return table;
        }
    }
}
