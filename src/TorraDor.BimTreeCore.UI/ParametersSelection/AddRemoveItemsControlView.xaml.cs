/*
 * User control whose code-behind only loads its XAML through InitializeComponent; the rest is
 * defined in markup.
 */
using System.Windows.Controls;

namespace TorraDor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
