// Stand-in for DevExpress.Utils (appearance, formatting, tool tips, image lists, menus, table panel) of the
// DevExpress WinForms suite, built on System.Drawing and System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// These types give the suite's appearance, format, tool tip, menu and layout classes thin
    /// WinForms backings. AppearanceObject holds colours and a font and raises Changed, which the
    /// stub tile items listen to. ToolTipController wraps one WinForms ToolTip and asks
    /// GetActiveObjectInfo for the text on each mouse move. DX menu items become ToolStrip items
    /// only when a popup is shown. TablePanel places its child controls from absolute and relative
    /// column and row sizes whenever its size, entries or cells change.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public bool IsEmpty => X == 0 && Y == 0;
        public Point ToPoint() => new Point((int)Math.Round(X), (int)Math.Round(Y));
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
        public override string ToString() => "{X=" + X + ", Y=" + Y + "}";
    }

    public class FormatInfo
    {
        FormatType formatType;
        string formatString = "";
        public event EventHandler Changed;
        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);
        public void Assign(FormatInfo info) { if (info == null) return; formatType = info.FormatType; formatString = info.FormatString; Format = info.Format; }
        public void Reset() { formatType = FormatType.None; formatString = ""; Format = null; }
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(val, CultureInfo.CurrentCulture);
            try
            {
                if (FormatString.Contains("{")) return string.Format(Format ?? CultureInfo.CurrentCulture, FormatString, val);
                if (val is IFormattable f) return f.ToString(FormatString, Format ?? CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(val, CultureInfo.CurrentCulture);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
        public void Assign(TextOptions o) { if (o == null) return; HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; HotkeyPrefix = o.HotkeyPrefix; }
        public void Reset() { HAlignment = default; VAlignment = default; WordWrap = default; Trimming = default; HotkeyPrefix = default; }
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool HighPriority { get; set; }
        public void Assign(AppearanceOptions o) { if (o == null) return; HighPriority = o.HighPriority; UseBackColor = o.UseBackColor; UseForeColor = o.UseForeColor; UseBorderColor = o.UseBorderColor; UseFont = o.UseFont; UseTextOptions = o.UseTextOptions; UseImage = o.UseImage; }
        public void Reset() { UseBackColor = UseForeColor = UseBorderColor = UseFont = UseTextOptions = UseImage = false; }
    }

    // Holds the colours and font of an element; a control applies those whose option is set.
    public class AppearanceObject : IDisposable
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public AppearanceObject() { }
        public AppearanceObject(AppearanceObject parent) { Assign(parent); }
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        /// <summary>
        /// In this stub, BorderColor is only stored: setting it neither turns on
        /// Options.UseBorderColor nor raises Changed, unlike the suite's appearance, where
        /// assigning a colour turns its use option on.
        /// </summary>
        public Color BorderColor { get; set; }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public object Tag { get; set; }
        public virtual void Assign(AppearanceObject a)
        {
            if (a == null) return;
            backColor = a.backColor; foreColor = a.foreColor; font = a.font; BackColor2 = a.BackColor2; BorderColor = a.BorderColor;
            GradientMode = a.GradientMode; Image = a.Image; Options.Assign(a.Options); TextOptions.Assign(a.TextOptions); OnChanged();
        }
        public virtual void Reset() { backColor = foreColor = Color.Empty; font = null; Options.Reset(); TextOptions.Reset(); OnChanged(); }
        public virtual AppearanceObject Clone() { var a = new AppearanceObject(); a.Assign(this); return a; }
        public Font GetFont() => Font;
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds) => DrawString(cache.Graphics, text, bounds);
        public void DrawString(Graphics g, string text, Rectangle bounds)
        {
            TextRenderer.DrawText(g, text, Font, bounds, foreColor.IsEmpty ? SystemColors.ControlText : foreColor, TextFormatFlags.VerticalCenter | (TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : 0));
        }
        public void FillRectangle(GraphicsCache cache, Rectangle bounds) { using (var b = new SolidBrush(backColor.IsEmpty ? SystemColors.Control : backColor)) cache.Graphics.FillRectangle(b, bounds); }
        // Puts the set values on a WinForms control.
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) { try { c.BackColor = backColor; } catch (ArgumentException) { } }
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
        public void Dispose() { }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject a) : base(a) { }
    }
    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        /// <summary>
        /// Empty in this stub; the suite's GraphicsCache frees the pens, brushes and fonts it has
        /// cached when it is disposed.
        /// </summary>
        public void Dispose() { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : base(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs m) return GetMouseArgs(m);
            var p = control == null ? Control.MousePosition : control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    // Names a built-in image of the suite ("Backward;Office2013"); the images themselves are not shipped.
    public class DxImageUri
    {
        public string Uri { get; set; } = "";
        public override string ToString() => Uri;
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    // Tool tips
    public abstract class BaseToolTipItem
    {
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public bool AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
        public ToolTipIconType Icon { get; set; }
    }
    public class ToolTipItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem> { }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Items.Add(i); return i; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool Interval { get; set; }
    }
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool ShowBeak { get; set; }
    }

    // Shows tool tips over the controls that use it, asking GetActiveObjectInfo for the text at the mouse.
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> controls = new HashSet<Control>();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        public string GetToolTip(Control c) => tip.GetToolTip(c);
        public void ShowHint(string text) => ShowHint(text, Control.MousePosition);
        public void ShowHint(string text, Point screenPoint)
        {
            // This stub needs an active form: with none, the hint is skipped, and when shown it
            // closes after three seconds. The suite's controller shows the hint at the screen
            // point regardless.
            var f = Form.ActiveForm;
            if (f != null) tip.Show(text, f, f.PointToClient(screenPoint), 3000);
        }
        public void ShowHint(ToolTipControlInfo info) { if (info != null) ShowHint(info.SuperTip?.ToString() ?? info.Text); }
        public void ShowHint(ToolTipControllerShowEventArgs args) { if (args != null) ShowHint(args.SuperTip?.ToString() ?? args.ToolTip); }
        // Hooks a control so that hovering it asks GetActiveObjectInfo for the tip.
        // Hooks a control (and the controls inside it) so that hovering asks GetActiveObjectInfo, in the client's coordinates.
        public void AddClientControl(Control c)
        {
            if (c == null || !controls.Add(c)) return;
            Hook(c, c);
        }
        void Hook(Control client, Control part)
        {
            part.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                var at = part == client ? e.Location : client.PointToClient(part.PointToScreen(e.Location));
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(client, null, null, at);
                GetActiveObjectInfo(this, args);
                // A super tip is flattened to its item texts on separate lines. The WinForms
                // ToolTip shows no title, image or HTML, so AllowHtmlText, ShowBeak, Rounded,
                // ToolTipType, ToolTipLocation, IconType and ToolTipAnchor have no effect in this
                // stub.
                var text = args.Info?.SuperTip?.ToString() ?? args.Info?.Text;
                if (tip.GetToolTip(part) != (text ?? "")) tip.SetToolTip(part, text);
            };
            foreach (Control child in part.Controls) Hook(client, child);
            part.ControlAdded += (s, e) => Hook(client, e.Control);
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    // Image list of the suite; ImageStream comes from designer resources.
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Only stored in this stub: designer image streams are never read, so Images stays empty
        /// unless it is filled in code, whereas the suite's ImageCollection loads its images from
        /// the stream.
        /// </summary>
        public object ImageStream { get; set; }
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string name) => Images.Add(image, name);
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ImageCollectionImages : List<Image>
    {
        readonly List<string> keys = new List<string>();
        public new void Add(Image image) => Add(image, "");
        public void Add(Image image, string key) { base.Add(image); keys.Add(key ?? ""); }
        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : this[i]; } }
        public new Image this[int index] { get => base[index]; set => base[index] = value; }
        public string[] Keys => keys.ToArray();
    }
    public class SharedImageCollection : Component
    {
        public SharedImageCollection() { }
        public SharedImageCollection(IContainer container) { container?.Add(this); }
    }




    // A small window that says the program is busy; shown until Close.
    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        string caption = "", title = "";
        public WaitDialogForm() : this("Loading Data. Please Wait.") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 50)) { }
        public WaitDialogForm(string caption, string title, Size size) : this(caption, title, size, null) { }
        public WaitDialogForm(string caption, string title, Size size, Form parent)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true;
            ClientSize = size; Controls.Add(label); SetCaption(caption); Text = title ?? "";
            Show(); Application.DoEvents();
        }
        public string GetCaption() => caption;
        public void SetCaption(string newCaption) { caption = newCaption ?? ""; label.Text = caption; Refresh(); Application.DoEvents(); }
        public string Caption { get => GetCaption(); set => SetCaption(value); }
        public string Title { get => title; set { title = value; Text = value; } }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem : Component
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public DXMenuItem(string caption, EventHandler click, Image image, DXMenuItemPriority priority) : this(caption, click, image) { }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>
        /// Shortcut is not passed to the WinForms menu item in this stub, so no shortcut text
        /// appears beside the caption, unlike the suite's menu, which shows it.
        /// </summary>
        public Keys Shortcut { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DXMenuItemCollection Collection { get; internal set; }
        public event EventHandler Click;
        public void GenerateClickEvent() => OnClick();
        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);
        // Makes a WinForms menu item that raises this item's click.
        internal virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }
    public class DXMenuItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }
    public enum DXMenuItemPriority { Low, Normal, High }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
        internal override ToolStripItem ToToolStripItem() { var t = (ToolStripMenuItem)base.ToToolStripItem(); t.Checked = Checked; return t; }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption, EventHandler beforePopup) : this(caption) { if (beforePopup != null) BeforePopup += beforePopup; }
        public DXMenuItemCollection Items { get; }
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup() => BeforePopup?.Invoke(this, EventArgs.Empty);
        internal override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            // In this stub, BeforePopup fires while the parent menu builds its items, before this
            // submenu opens, rather than when the submenu pops up as in the suite. BeginGroup on
            // nested items also adds no separator here.
            RaiseBeforePopup();
            foreach (var i in Items) t.DropDownItems.Add(i.ToToolStripItem());
            return t;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) : base("", beforePopup) { }
        public MenuViewType MenuViewType { get; set; }
        // Shows the items as a context menu at a point of a control.
        public void ShowPopup(Control control, Point pos)
        {
            var menu = new ContextMenuStrip();
            RaiseBeforePopup();
            foreach (var i in Items) { if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(i.ToToolStripItem()); }
            menu.Show(control, pos);
        }
    }
    public enum MenuViewType { Menu, RibbonMiniToolbar }
    public class DXMenuItemCollection : CollectionBase
    {
        public DXMenuItemCollection() { }
        public DXMenuItemCollection(DXSubMenuItem owner) { Owner = owner; }
        public DXSubMenuItem Owner { get; }
        public DXMenuItem this[int index] => (DXMenuItem)List[index];
        public DXMenuItem this[string caption] { get { foreach (DXMenuItem i in List) if (i.Caption == caption) return i; return null; } }
        public int Add(DXMenuItem item) { item.Collection = this; return List.Add(item); }
        public void Insert(int index, DXMenuItem item) { item.Collection = this; List.Insert(index, item); }
        public void Remove(DXMenuItem item) => List.Remove(item);
        public bool Contains(DXMenuItem item) => List.Contains(item);
        public int IndexOf(DXMenuItem item) => List.IndexOf(item);
        public new IEnumerator<DXMenuItem> GetEnumerator() { foreach (DXMenuItem i in List) yield return i; }
    }
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }
    public abstract class TablePanelEntity
    {
        public TablePanelEntityStyle Style { get; set; }
        public float Size { get; set; }
        public bool Visible { get; set; } = true;
        internal TablePanel Owner;
    }
    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Size = width; }
        public float Width { get => Size; set => Size = value; }
    }
    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow() { }
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Size = height; }
        public float Height { get => Size; set => Size = value; }
    }
    public class TablePanelEntityCollection<T> : List<T> where T : TablePanelEntity
    {
        readonly TablePanel owner;
        internal TablePanelEntityCollection(TablePanel owner) { this.owner = owner; }
        public new void Add(T item) { item.Owner = owner; base.Add(item); owner.Relayout(); }
        public new void AddRange(IEnumerable<T> items) { foreach (var i in items) { i.Owner = owner; base.Add(i); } owner.Relayout(); }
    }
    // A panel that places its child controls in cells of given columns and rows.
    public class TablePanel : System.Windows.Forms.Panel, ISupportInitialize
    {
        readonly Dictionary<Control, Point> cells = new Dictionary<Control, Point>();
        readonly Dictionary<Control, Size> spans = new Dictionary<Control, Size>();
        public TablePanel() { Columns = new TablePanelEntityCollection<TablePanelColumn>(this); Rows = new TablePanelEntityCollection<TablePanelRow>(this); }
        public TablePanelEntityCollection<TablePanelColumn> Columns { get; }
        public TablePanelEntityCollection<TablePanelRow> Rows { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public void SetColumn(Control c, int column) { cells.TryGetValue(c, out var p); cells[c] = new Point(column, p.Y); Relayout(); }
        public void SetRow(Control c, int row) { cells.TryGetValue(c, out var p); cells[c] = new Point(p.X, row); Relayout(); }
        public int GetRow(Control c) => cells.TryGetValue(c, out var p) ? p.Y : 0;
        int suspend;
        public void BeginInit() => suspend++;
        public void EndInit() { suspend--; Relayout(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Relayout(); }
        static float[] Sizes<T>(List<T> items, int total) where T : TablePanelEntity
        {
            var r = new float[items.Count];
            float fixedSum = 0, rel = 0;
            // In this stub, AutoSize entries count as absolute sizes and Visible is ignored,
            // whereas the suite's table panel measures AutoSize rows and columns by their content
            // and skips hidden ones.
            foreach (var i in items) if (i.Style == TablePanelEntityStyle.Relative) rel += i.Size; else fixedSum += i.Size;
            float left = Math.Max(0, total - fixedSum);
            for (int k = 0; k < items.Count; k++) r[k] = items[k].Style == TablePanelEntityStyle.Relative ? (rel <= 0 ? 0 : left * items[k].Size / rel) : items[k].Size;
            return r;
        }
        internal void Relayout()
        {
            if (suspend > 0 || Columns.Count == 0 && Rows.Count == 0) return;
            var cw = Sizes(Columns, ClientSize.Width - Padding.Horizontal);
            var rh = Sizes(Rows, ClientSize.Height - Padding.Vertical);
            foreach (Control c in Controls)
            {
                if (!cells.TryGetValue(c, out var p)) continue;
                spans.TryGetValue(c, out var sp);
                float x = Padding.Left, y = Padding.Top, w = 0, h = 0;
                for (int k = 0; k < p.X && k < cw.Length; k++) x += cw[k];
                for (int k = 0; k < p.Y && k < rh.Length; k++) y += rh[k];
                for (int k = p.X; k < p.X + Math.Max(1, sp.Width) && k < cw.Length; k++) w += cw[k];
                for (int k = p.Y; k < p.Y + Math.Max(1, sp.Height) && k < rh.Length; k++) h += rh[k];
                if (cw.Length == 0) w = c.Width;
                if (rh.Length == 0) h = c.Height;
                c.Bounds = new Rectangle((int)x + c.Margin.Left, (int)y + c.Margin.Top, Math.Max(1, (int)w - c.Margin.Horizontal), c.Dock == DockStyle.None && c is Label ? c.Height : Math.Max(1, (int)h - c.Margin.Vertical));
            }
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        /// <summary>
        /// The path or stream is never read in this stub: an empty image of zero width and height
        /// comes back, where the suite parses the SVG.
        /// </summary>
        public static SvgImage FromFile(string path) => new SvgImage();
        public static SvgImage FromStream(System.IO.Stream s) => new SvgImage();
        public double Width { get; set; }
        public double Height { get; set; }
    }
    public class SvgImageCollection : Component
    {
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
