/*
 * Declares the light and dark theme choices and three empty classes that share one empty theme
 * interface.
 */
namespace RenbeVel.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    public interface IThemeResources
    {
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }
}
