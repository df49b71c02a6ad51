// Stand-in for Ac.Mui, the host's localization library, which no package registry serves. A small
// working replacement: string tables are "key=value" lines in
// Languages/<assembly name>.<language>.txt in the folder of the assembly that owns them.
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
            string path = Path.Combine(Path.GetDirectoryName(assembly.Location), "Languages",
                                       assembly.GetName().Name + "." + Language + ".txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0 && line.Substring(0, separator).Trim() == key)
                    {
                        return line.Substring(separator + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// The container and every control under it whose Name is a key in the table of the
        /// container's assembly take that text; the others keep theirs.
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
}
