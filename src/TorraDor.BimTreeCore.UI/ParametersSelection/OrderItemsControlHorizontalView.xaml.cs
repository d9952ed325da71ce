/*
 * Horizontal user control whose code-behind only calls InitializeComponent, leaving layout and
 * bindings to its XAML.
 */
using System.Windows.Controls;

namespace TorraDor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
