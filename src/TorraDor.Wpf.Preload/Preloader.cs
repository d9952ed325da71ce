/*
 * Loads several WPF libraries up front by constructing, then discarding, one object from each.
 */
namespace TorraDor.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Only the assembly load and constructor side effects matter here; the instances are
            // never kept.
            new TorraDor.Wpf.Extensions.WpfStylesPreload();
            new TorraDor.Wpf.Styles.WpfStylesPreload();
            new TorraDor.Wpf.Controls.Preload();
            new TorraDor.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TorraDor.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new TorraDor.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
