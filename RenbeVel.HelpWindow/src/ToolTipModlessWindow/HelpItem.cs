namespace RenbeVel.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Created by Preloader only to make this assembly load.
    /// </summary>
    public class HelpItem
    {
    }
}
