// Stands in for the DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.XtraNavBar parts of the DevExpress
// WinForms library: skin and style settings, which only affect appearance.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The skin settings of a control.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }

    /// <summary>The skin settings used by every control that keeps UseDefaultLookAndFeel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    internal class SkinManagerPlaceholder
    {
    }
}

namespace DevExpress.XtraNavBar
{
    internal class NavBarPlaceholder
    {
    }
}
