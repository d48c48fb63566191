/*
 * A description attribute that stores a lookup key rather than display text. Reading Description
 * passes that key and a default value to Localization.GetString, then wraps the result in a prefix
 * and postfix.
 */
using Ac.Mui;
using System.ComponentModel;
using System.Resources;

namespace PelveRex.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _prefix;
        private string _postfix;
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }
        /// <summary>
        /// Empty prefix and postfix leave the localized text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }
        /// <summary>
        /// Computed on every read rather than cached at construction.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
