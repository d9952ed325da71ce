/*
 * Implements IThemeResources, which has no members, so nothing is declared here.
 */
namespace TorraDor.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
    }
}
