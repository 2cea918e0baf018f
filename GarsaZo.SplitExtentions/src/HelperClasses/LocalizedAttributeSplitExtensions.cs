/*
 * Description attribute whose text is looked up from a localization key on each read and wrapped
 * in a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace GarsaZo.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions:DescriptionAttribute
{
    private string _defaultValue;
    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty prefix and postfix leave the looked-up text unwrapped.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
    {
    }

    /// <summary>
    /// The key passed to the base constructor is read back through DescriptionValue.
    /// </summary>
    public override string Description => $"{this._prefix}{Localization.GetString(DescriptionValue, _defaultValue)}{_postfix}";
}
