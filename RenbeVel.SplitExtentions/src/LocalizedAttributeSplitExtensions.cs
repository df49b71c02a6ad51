/*
 * Description attribute whose text is built each time it is read: the key given to the base
 * constructor goes, with a default value, to Localization.GetString, and the result is wrapped in
 * a prefix and postfix.
 */
using System.ComponentModel;

using Ac.Mui;

namespace RenbeVel.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Passes empty prefix and postfix, so Description returns the lookup result with nothing
        /// added.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            get
            {
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
