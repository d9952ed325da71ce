/*
 * User control that runs Preloader.Load before InitializeComponent, so its effect comes before its
 * XAML is loaded.
 */
using System.Windows.Controls;
using TorraDor.Common.ExtensionMethods;
using TorraDor.Wpf.Preload;

namespace TorraDor.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
