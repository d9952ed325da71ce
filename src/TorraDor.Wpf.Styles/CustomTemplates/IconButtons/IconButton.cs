using System.Windows.Controls;

namespace TorraDor.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// A button that shows an icon.
    /// </summary>
    public class IconButton : Button
    {
    }
}
