namespace RenbeVel.Wpf.Controls
{
    /// <summary>
    /// Created by Preloader only to make this assembly load.
    /// </summary>
    public class Preload
    {
    }
}
