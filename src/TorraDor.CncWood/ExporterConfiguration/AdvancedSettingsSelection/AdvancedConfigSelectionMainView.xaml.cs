/*
 * WPF user control code-behind that adds nothing beyond loading its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace TorraDor.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionMainView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionMainView : UserControl
    {
        public AdvancedConfigSelectionMainView()
        {
            // Named elements declared in the XAML stay null until this generated call runs.
            InitializeComponent();
        }
    }
}
