namespace TorraDor.Wpf.Extensions
{
    /// <summary>
    /// Made only by Preloader.Load, to load its library early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
