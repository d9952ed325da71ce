/*
 * WPF user control code-behind whose constructor only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace TorraDor.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionView : UserControl
    {
        public AdvancedConfigSelectionView()
        {
            // Builds the visual tree from the compiled XAML, so any code that touches child
            // elements must come after it.
            InitializeComponent();
        }
    }
}
