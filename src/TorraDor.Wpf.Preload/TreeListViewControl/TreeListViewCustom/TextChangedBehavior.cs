namespace TorraDor.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Made only by Preloader.Load, to load its library early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
