/*
 * Supplies a description attribute whose text is built on each read from a localization lookup of
 * the stored key, wrapped in optional prefix and postfix text.
 */
using Ac.Mui;
using System.ComponentModel;


namespace TorraDor.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue, _postfix, _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue; _prefix = prefix; _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key passed to the base constructor, so the lookup
                // runs on every read.
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }

    }

}
