/*
 * Empty class; it satisfies IThemeResources, whose body declares no members.
 */
namespace TorraDor.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
    }
}
