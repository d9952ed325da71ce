/*
 * Window that expects a ViewModelBase as its DataContext and ties its lifecycle to that model.
 * Loading notifies the model once, and each close asks the model's CanClose first. The model can
 * close the window with a dialog result through CloseView.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TorraDor.ElementExtentions;
using TorraDor.Wpf.Preload;

namespace TorraDor.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            // Runs before InitializeComponent, so its effect comes before the XAML is loaded.
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing means ViewLoaded runs only once, even if Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var viewModel = (Wpf.Extensions.Base.ViewModelBase)DataContext;
            // A false result cancels every close, including one started through CloseView.
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            // Detached first so that a Close event raised by the model no longer reaches this
            // closing window.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            // Valid only for a window shown with ShowDialog; otherwise WPF throws
            // InvalidOperationException.
            DialogResult = dialogResult;
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).Close -= CloseView;
            Close();
        }
    }
}
