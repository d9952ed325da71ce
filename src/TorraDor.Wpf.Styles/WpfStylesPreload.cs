namespace TorraDor.Wpf.Styles
{
    /// <summary>
    /// Made only by Preloader.Load, to load this library early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
