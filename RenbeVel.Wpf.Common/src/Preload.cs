namespace RenbeVel.Wpf.Common
{
    /// <summary>
    /// Created by Preloader only to make this assembly load.
    /// </summary>
    public class Preload
    {
    }
}
