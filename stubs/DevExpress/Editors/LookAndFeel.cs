// Stand-in for DevExpress.LookAndFeel, DevExpress.UserSkins and DevExpress.Accessibility
// of the DevExpress WinForms suite: skin settings are held, not painted.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel : IDisposable
    {
        static UserLookAndFeel defaultLookAndFeel;
        public UserLookAndFeel() { }
        public UserLookAndFeel(object owner) { Owner = owner; }
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());
        public object Owner { get; }
        public event EventHandler StyleChanged;
        string skinName = "DevExpress Style";
        public string SkinName { get => skinName; set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public void SetSkinStyle(string skinName) { Style = LookAndFeelStyle.Skin; SkinName = skinName; UseDefaultLookAndFeel = false; }
        /// <summary>
        /// paletteName is ignored in this stub. In the suite this overload also selects the skin's
        /// color palette.
        /// </summary>
        public void SetSkinStyle(string skinName, string paletteName) => SetSkinStyle(skinName);
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel, string skinName) { SetStyle(style, useWindowsXPTheme, useDefaultLookAndFeel); SkinName = skinName; }
        public void Assign(UserLookAndFeel l) { if (l == null) return; skinName = l.SkinName; Style = l.Style; UseDefaultLookAndFeel = l.UseDefaultLookAndFeel; UseWindowsXPTheme = l.UseWindowsXPTheme; }
        /// <summary>
        /// Only UseDefaultLookAndFeel is reset here. The suite's Reset also returns the style and
        /// skin settings to their defaults.
        /// </summary>
        public void Reset() { UseDefaultLookAndFeel = true; }
        public void Dispose() { }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public interface ISupportLookAndFeel
    {
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { }
}

namespace DevExpress.Accessibility
{
    public class DXAccessible { }
}
