/*
 * Handles preview key presses on two data grids. Each handler passes the pressed key to the
 * SelectRowByKeyPress extension on the grid and discards any exception it throws.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using TorraDor.Common.ExtensionMethods;

namespace TorraDor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // If the sender is not a DataGrid, the as cast yields null and the ?. operator
                // skips the call.
                var grid = sender as DataGrid;
                grid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Works like the other handler, for the second grid: a sender that is not a
                // DataGrid is ignored, and any exception from the lookup is discarded.
                var grid = sender as DataGrid;
                grid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }
    }
}
