namespace TorraDor.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Made only by Preloader.Load, to load its library early.
    /// </summary>
    public class HelpItem
    {
    }
}
