/*
 * Forwards string lookups and control-text updates to Ac.Mui.Localization, and passes this
 * assembly along with each lookup.
 */
using System.Text;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Windows.Forms;

namespace RenbeVel.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps Assembly.GetExecutingAssembly() resolving to this assembly; if the method
    /// were inlined into a caller, it could report the caller's assembly instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
    }

    public static void SetControlsText(Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}
