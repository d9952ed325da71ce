using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Strings for the current language. An assembly's strings are its Strings.&lt;language&gt;.resx
    /// files; English is the code's own text, so it has none.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// One manager per assembly, which keeps the strings it has read for each language.
        /// </summary>
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Managers =
            new ConcurrentDictionary<Assembly, ResourceManager>();

        public static string Language { get; set; } = "en";

        /// <summary>
        /// The string named mlCode among the assembly's strings for Language, else defaultValue.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue = "")
        {
            var strings = Managers.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Strings", a))
                .GetResourceSet(new CultureInfo(Language), true, false);
            return strings?.GetString(mlCode) ?? defaultValue;
        }

        /// <summary>
        /// Not inlined, so GetCallingAssembly returns the caller's assembly, whose strings are read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") =>
            GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// Gives the container and every control inside it the string named after the control, from
        /// the strings of the container's assembly; a control without one keeps its text.
        /// </summary>
        public static void SetControlsText(Control container) =>
            SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
