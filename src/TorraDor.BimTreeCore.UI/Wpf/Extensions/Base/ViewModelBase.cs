using System;

namespace TorraDor.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the selection windows take as their DataContext.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>
        /// Raised with the dialog result when the view model asks its view to close.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called once when the view has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Whether the view may close now.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
