/*
 * Makes an attribute's description come from Localization.GetString, keyed by the text held in the
 * base attribute, with optional prefix and postfix text joined around it.
 */
using Tallenex.Mui;
using System.ComponentModel;

namespace TalsaVex.SplitExtentions.HelperClasses;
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
    /// Empty prefix and postfix leave the localized text unchanged.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
    : this(displayNameKey, defaultValue, "", "")
    { }

    public override string Description
    {
        get
        {
            // Recomputed on each read; the key comes from DescriptionValue.
            return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
        }
    }
}
