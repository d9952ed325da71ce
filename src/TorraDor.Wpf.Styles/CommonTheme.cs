/*
 * Empty class that implements the member-less IThemeResources interface.
 */
namespace TorraDor.Wpf.Styles
{
    public class CommonTheme : IThemeResources
    {
    }
}
