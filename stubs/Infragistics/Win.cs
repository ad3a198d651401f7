// Stand-in for the control library's core namespace (Infragistics.Win): appearances and shared enums.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Look settings; only Image (an image index or an Image) is ever read.</summary>
    public class Appearance
    {
        public object Image { get; set; }

        public Color ForeColorDisabled { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Rounded1
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append,
        Suggest,
        SuggestAppend
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        Flat
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate
    {
        None,
        Month
    }
}
