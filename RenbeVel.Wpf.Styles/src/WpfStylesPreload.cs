namespace RenbeVel.Wpf.Styles
{
    /// <summary>
    /// Created by Preloader only to make this assembly load.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
