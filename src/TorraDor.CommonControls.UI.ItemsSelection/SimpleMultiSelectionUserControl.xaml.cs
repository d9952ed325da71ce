/*
 * WPF user control whose constructor only loads its paired XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TorraDor.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Named XAML elements stay null until this call completes.
        InitializeComponent();
    }
}
