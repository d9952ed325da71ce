/*
 * Two theme choices, where Light is the default zero value.
 */
namespace TorraDor.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
