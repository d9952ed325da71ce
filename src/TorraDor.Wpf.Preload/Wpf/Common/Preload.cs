namespace TorraDor.Wpf.Common
{
    /// <summary>
    /// Made only by Preloader.Load, to load its library early.
    /// </summary>
    public class Preload
    {
    }
}
