namespace RenbeVel.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader only to make this assembly load.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
