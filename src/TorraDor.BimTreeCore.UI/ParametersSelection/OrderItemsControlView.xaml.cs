/*
 * User control whose code-behind only calls InitializeComponent; its content and bindings come
 * from its XAML.
 */
using System.Windows.Controls;

namespace TorraDor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
