// Stand-in for DevExpress.XtraBars (BarManager, bars, bar items, popup menus), DevExpress.XtraBars.Ribbon,
// DevExpress.XtraBars.Docking and DevExpress.XtraBars.Navigation of the DevExpress WinForms suite: bars are
// ToolStrips/MenuStrips in the form's dock controls, items are ToolStrip items that raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Maps bar managers, bars, items, popup menus and a ribbon onto WinForms ToolStrips. Each
    /// BarItemLink becomes a ToolStrip item built by its BarItem. The item keeps those views, so
    /// setting Caption, Enabled and similar properties repaints them, and a click runs back through
    /// OnClick to the item's ItemClick and then the manager's ItemClick. BarManager builds its bars
    /// only once, after the form's handle exists and no BeginInit is open, and places each strip in
    /// the BarDockControl of its side. Sub-menus and split-button drop-downs rebuild their menu
    /// items each time they open.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut() : this(Keys.None) { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
        public Keys SecondKey { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.DxImageUri ImageUri { get; } = new DevExpress.Utils.DxImageUri();
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    // An item of bars and menus; each bar link shows it as a ToolStrip item.
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set { ImageOptions.Image = value; Update(); } }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set { ImageOptions.LargeImage = value; Update(); } }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public BarManager Manager { get; set; }
        public bool CausesValidation { get; set; }
        public int Width { get; set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick is never raised in this stub, whereas DevExpress raises it when a link
        /// of the item is double-clicked.
        /// </summary>
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;
        public void PerformClick() => OnClick(null);
        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var a = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, a);
            ItemClick?.Invoke(this, a);
            Manager?.RaiseItemClick(a);
        }
        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            if (inMenu && ItemShortcut.IsExist) ((ToolStripMenuItem)t).ShortcutKeys = ItemShortcut.Key;
            return t;
        }
        internal ToolStripItem NewView(BarItemLink link, bool inMenu)
        {
            var t = CreateView(link, inMenu);
            t.Tag = this;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            views.Add(t);
            ShowOn(t);
            return t;
        }
        protected virtual void ShowOn(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            t.ToolTipText = Hint ?? SuperTip?.ToString();
            if (t.Image != null) t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            var a = ItemAppearance.Normal;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) t.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) t.BackColor = a.BackColor;
            if (a.Options.UseFont) t.Font = a.Font;
        }
        protected void Update() { foreach (var v in views) ShowOn(v); }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
        public void Refresh() => Update();
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get => down; set { down = value; Update(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public event ItemClickEventHandler DownChanged;
        internal override void OnClick(BarItemLink link)
        {
            // A button with a GroupIndex stays down when clicked again unless AllowAllUp is set,
            // but no other button of the group is released. In DevExpress, pressing one check
            // button of a group releases the others.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down || (GroupIndex > 0 && !AllowAllUp);
            if (ActAsDropDown && DropDownControl is PopupMenu pm && Enabled) { pm.ShowPopup(Control.MousePosition); return; }
            base.OnClick(link);
        }
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (!inMenu && DropDownControl is PopupMenu pm && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                split.DropDownOpening += (s, e) => pm.Fill(split.DropDownItems);
                split.DropDownItems.Add(new ToolStripMenuItem(""));
                return split;
            }
            return base.CreateView(link, inMenu);
        }
        protected override void ShowOn(ToolStripItem t)
        {
            base.ShowOn(t);
            if (t is ToolStripButton b) b.Checked = down; else if (t is ToolStripMenuItem m) m.Checked = down;
        }
    }
    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        protected override void ShowOn(ToolStripItem t)
        {
            base.ShowOn(t);
            if (t.Image != null && !(t.Owner is ToolStripDropDown)) t.TextImageRelation = TextImageRelation.ImageAboveText;
        }
    }
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { manager?.Items.Add(this); isChecked = check; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public int GroupIndex { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        protected override void ShowOn(ToolStripItem t)
        {
            base.ShowOn(t);
            if (t is ToolStripButton b) b.Checked = isChecked; else if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }
    public enum BarCheckStyles { Standard, Radio }
    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            l.Click += (s, e) => OnClick(link);
            return l;
        }
    }
    // An item whose link opens a sub-menu of its own links.
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption) { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public event EventHandler Popup;
        public event EventHandler GetItemData;
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            t.DropDownItems.Add(new ToolStripMenuItem(""));
            t.DropDownOpening += (s, e) => { GetItemData?.Invoke(this, EventArgs.Empty); Popup?.Invoke(this, EventArgs.Empty); ItemLinks.Fill(t.DropDownItems); };
            return t;
        }
    }

    // An editor on a bar: its value lives here, the edit is a ToolStripControlHost over Edit's editor.
    public class BarEditItem : BarItem
    {
        object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { manager?.Items.Add(this); Edit = edit; }
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; foreach (var v in views) if (v is ToolStripControlHost h && h.Control is DevExpress.XtraEditors.BaseEdit be) be.EditValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// ShownEditor is never raised in this stub, whereas DevExpress raises it when the in-place
        /// editor of the item is shown.
        /// </summary>
        public event EventHandler ShownEditor;
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var edit = Edit?.CreateEditor() ?? new DevExpress.XtraEditors.TextEdit();
            if (Edit != null) edit.Properties.Assign(Edit);
            edit.EditValue = editValue;
            edit.EditValueChanged += (s, e) => EditValue = edit.EditValue;
            edit.Width = EditWidth;
            return new ToolStripControlHost(edit) { AutoSize = false, Width = EditWidth, Height = Math.Max(20, EditHeight) };
        }
        protected override void ShowOn(ToolStripItem t) { t.Enabled = Enabled; t.Visible = Visibility != BarItemVisibility.Never; t.ToolTipText = Hint; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Collection = owner; }
        public BarItem Item { get; }
        public BarItemLinkCollection Collection { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public bool Visible { get; set; } = true;
        public bool Enabled => Item.Enabled;
        public object Data { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public ToolStripItem View { get; internal set; }
        public void Focus() { View?.Select(); }
    }
    public class BarItemLinkCollection : CollectionBase
    {
        internal BarItemLinkCollection(object owner) { Owner = owner; }
        public object Owner { get; }
        internal event EventHandler Changed;
        public BarItemLink this[int index] => (BarItemLink)List[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item, this) { BeginGroup = beginGroup };
            List.Add(l); item.Links.List.Add(l); Changed?.Invoke(this, EventArgs.Empty);
            return l;
        }
        public BarItemLink Add(BarItem item, string caption) { var l = Add(item); if (caption != null) item.Caption = caption; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Unlike Add, Insert does not put the new link into item.Links. In DevExpress, an item's
        /// Links holds every link to it, however that link was created.
        /// </summary>
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item, this); List.Insert(index, l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public void Remove(BarItemLink link) { List.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItem item) { for (int i = List.Count - 1; i >= 0; i--) if (this[i].Item == item) List.RemoveAt(i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
        internal new IList List => base.List;
        // Puts a view of each link into a ToolStrip item list (menu items when in a drop-down).
        internal void Fill(ToolStripItemCollection target, bool inMenu = true)
        {
            target.Clear();
            foreach (var v in Views(inMenu)) target.Add(v);
        }
        internal List<ToolStripItem> Views(bool inMenu)
        {
            var r = new List<ToolStripItem>();
            foreach (BarItemLink l in List)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && r.Count > 0) r.Add(new ToolStripSeparator());
                var v = l.Item.NewView(l, inMenu);
                l.View = v;
                r.Add(v);
            }
            return r;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string userCaption, bool beginGroup, bool mostRecentlyUsed, bool visible, int userWidth, Image userGlyph, BarItemPaintStyle userPaintStyle)
        { Item = item; BeginGroup = beginGroup; UserDefine = userDefine; UserCaption = userCaption; Visible = visible; UserPaintStyle = userPaintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
    }
    public class LinksInfo : CollectionBase
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public int Add(LinkPersistInfo info) { Apply(info); return List.Add(info); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        void Apply(LinkPersistInfo info)
        {
            if (info?.Item == null) return;
            var l = links.Add(info.Item, info.BeginGroup);
            l.Visible = info.Visible;
            if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) l.PaintStyle = info.UserPaintStyle;
        }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool Hidden { get; set; }
    }
    public class BarAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    // A toolbar, main menu or status bar; shown as a ToolStrip in the dock control its DockStyle names.
    public class Bar
    {
        string text = "";
        bool visible = true;
        public Bar() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Rebuild(); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get => text; set { text = value ?? ""; } }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public AppearanceObject Appearance => BarAppearance.Normal;
        public bool Visible { get => visible; set { visible = value; if (Strip != null) Strip.Visible = value; } }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public bool IsMainMenu => Manager?.MainMenu == this;
        public bool IsStatusBar => Manager?.StatusBar == this;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal ToolStrip Strip;
        internal ToolStrip CreateStrip()
        {
            Strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? new StatusStrip() : new ToolStrip { GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden };
            Strip.Text = text; Strip.Visible = visible; Strip.Stretch = OptionsBar.UseWholeRow || IsMainMenu || IsStatusBar;
            Strip.Dock = System.Windows.Forms.DockStyle.Fill;
            Strip.Tag = this;
            if (BarAppearance.Normal.Options.UseBackColor && !BarAppearance.Normal.BackColor.IsEmpty) Strip.BackColor = BarAppearance.Normal.BackColor;
            if (BarAppearance.Normal.Options.UseFont) Strip.Font = BarAppearance.Normal.Font;
            Rebuild();
            return Strip;
        }
        internal void Rebuild() { if (Strip != null) ItemLinks.Fill(Strip.Items, false); }
    }
    public class Bars : CollectionBase
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] => (Bar)List[index];
        public Bar this[string name] { get { foreach (Bar b in List) if (b.BarName == name) return b; return null; } }
        public int Add(Bar bar) { bar.Manager = manager; return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public void Remove(Bar bar) => List.Remove(bar);
    }
    public class BarItems : CollectionBase
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] => (BarItem)List[index];
        public BarItem this[string name] { get { foreach (BarItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(BarItem item) { item.Manager = manager; return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) => List.Remove(item);
        public bool Contains(BarItem item) => List.Contains(item);
    }
    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] => (BarDockControl)List[index];
        public BarDockControl this[BarDockStyle dock] { get { foreach (BarDockControl c in List) if (c.DockStyle == dock) return c; return null; } }
        public int Add(BarDockControl c) => List.Add(c);
        public void AddRange(BarDockControl[] cs) { foreach (var c in cs) Add(c); }
    }

    // Where the bars of one form side stand: a panel that sizes itself to its strips, hidden while it holds none
    // (Mono skips a child that shrank to nothing when it restacks the form's children, which breaks the order of the rest).
    public class BarDockControl : Panel
    {
        public BarDockControl() { CausesValidation = false; AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Visible = false; }
        public BarManager Manager { get; set; }
        public BarDockStyle DockStyle
        {
            get { switch (Dock) { case System.Windows.Forms.DockStyle.Top: return BarDockStyle.Top; case System.Windows.Forms.DockStyle.Bottom: return BarDockStyle.Bottom; case System.Windows.Forms.DockStyle.Left: return BarDockStyle.Left; case System.Windows.Forms.DockStyle.Right: return BarDockStyle.Right; default: return BarDockStyle.Standalone; } }
        }
        internal void AddStrip(ToolStrip strip)
        {
            strip.Dock = Dock == System.Windows.Forms.DockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : Dock == System.Windows.Forms.DockStyle.Left ? System.Windows.Forms.DockStyle.Left : Dock == System.Windows.Forms.DockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
            Controls.Add(strip);
            strip.BringToFront();
            Visible = true;
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class BarPropertiesBar
    {
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
        public bool AllowLinkLighting { get; set; } = true;
    }

    // Builds each bar as a strip in its dock control when the form is set up; raises ItemClick for any item.
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        int init;
        bool built;
        Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get => form; set { form = value; if (form != null) form.HandleCreated += (s, e) => Build(); } }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object ToolTipController { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; if (form != null && form.IsHandleCreated) Build(); } }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Build();
        void Build()
        {
            if (built || init > 0 || form == null) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                var strip = bar.CreateStrip();
                // Bars docked None or Standalone go in with the top bars here. DevExpress instead
                // floats a None bar in its own window and puts a Standalone bar into a standalone
                // dock control.
                var dock = DockControls[bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone ? BarDockStyle.Top : bar.DockStyle];
                if (dock != null) dock.AddStrip(strip);
                else { strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top; form.Controls.Add(strip); }
                if (bar.IsMainMenu && form is Form f && strip is MenuStrip ms) f.MainMenuStrip = ms;
            }
            if (form is Form owner) { owner.KeyPreview = true; owner.KeyDown += OnFormKeyDown; }
        }
        void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem i in Items)
                if (i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData && i.Enabled) { i.PerformClick(); e.Handled = true; return; }
        }
    }

    public class PopupControl : Component { }

    public class PopupMenuBase : PopupControl
    {
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(this); }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public string Name { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
    }
    // A context menu of bar items shown at a screen point.
    public class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void BeginInit() { }
        public void EndInit() { }
        internal void Fill(ToolStripItemCollection target)
        {
            // Setting Cancel in BeforePopup does not stop the drop-down from filling here. In
            // DevExpress, a cancelled BeforePopup keeps the menu from opening.
            var a = new CancelEventArgs(); BeforePopup?.Invoke(this, a);
            ItemLinks.Fill(target);
        }
        public void ShowPopup(Point screenPoint)
        {
            var a = new CancelEventArgs();
            BeforePopup?.Invoke(this, a);
            if (a.Cancel) return;
            if (strip == null) { strip = new ContextMenuStrip(); strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }
            strip.Items.Clear();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) { strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) }); strip.Items.Add(new ToolStripSeparator()); }
            foreach (var v in ItemLinks.Views(true)) strip.Items.Add(v);
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        /// <summary>
        /// The manager argument is ignored, and the menu is shown exactly as the one-argument
        /// overload shows it.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, TabletOffice, OfficeUniversal }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Page?.Ribbon?.ShowPage(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public object ImageOptions { get; set; }
    }
    public class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public int Add(RibbonPageGroup g) { g.Page = page; int i = List.Add(g); page.Ribbon?.ShowPage(); return i; }
        public void AddRange(RibbonPageGroup[] gs) { foreach (var g in gs) Add(g); }
        public void Remove(RibbonPageGroup g) => List.Remove(g);
    }
    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        public object ImageOptions { get; set; }
    }
    public class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public RibbonPage this[string text] { get { foreach (RibbonPage p in List) if (p.Text == text) return p; return null; } }
        public int Add(RibbonPage p) { p.Ribbon = ribbon; int i = List.Add(p); ribbon.PagesChanged(); return i; }
        public void AddRange(RibbonPage[] ps) { foreach (var p in ps) Add(p); }
        public void Remove(RibbonPage p) { List.Remove(p); ribbon.PagesChanged(); }
        public bool Contains(RibbonPage p) => List.Contains(p);
    }

    // Page tabs above a strip that shows the selected page's groups of items.
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly ToolStrip tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(32, 32) };
        RibbonPage selected;
        int init;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(Manager);
            Dock = DockStyle.Top; Height = 120;
            Controls.Add(body); Controls.Add(tabs);
        }
        public BarManager Manager { get; } = new BarManager();
        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool Minimized { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarAndDockingController Controller { get; set; }
        public RibbonPage SelectedPage { get => selected; set { if (selected == value) return; selected = value; ShowPage(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; PagesChanged(); } }
        internal void PagesChanged()
        {
            if (init > 0) return;
            tabs.Items.Clear();
            foreach (RibbonPage p in Pages)
            {
                if (!p.Visible) continue;
                var page = p;
                var b = new ToolStripButton(p.Text) { Tag = p, CheckOnClick = false };
                b.Click += (s, e) => SelectedPage = page;
                tabs.Items.Add(b);
            }
            if (selected == null || !Pages.Contains(selected)) selected = Pages.Count > 0 ? Pages[0] : null;
            ShowPage();
        }
        internal void ShowPage()
        {
            if (init > 0) return;
            foreach (ToolStripItem t in tabs.Items) if (t is ToolStripButton b) b.Checked = b.Tag == selected;
            body.Items.Clear();
            if (selected == null) return;
            foreach (RibbonPageGroup g in selected.Groups)
            {
                if (!g.Visible) continue;
                if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                foreach (var t in g.ItemLinks.Views(false))
                {
                    if (t.Image != null) t.TextImageRelation = TextImageRelation.ImageAboveText;
                    body.Items.Add(t);
                }
            }
        }
    }
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => ItemLinks.Fill(strip.Items, false); Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip); }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking
{


    // Holds the dock settings that the form's designer sets; no panels are docked by the code.
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Small, Medium, Wide }

    public class TileBarItem : DevExpress.XtraEditors.TileItem
    {
        TileBarItemSize size;
        public new TileBarItemSize ItemSize { get => size; set { size = value; base.ItemSize = value == TileBarItemSize.Wide ? DevExpress.XtraEditors.TileItemSize.Wide : value == TileBarItemSize.Small ? DevExpress.XtraEditors.TileItemSize.Small : DevExpress.XtraEditors.TileItemSize.Medium; } }
        public TileBarDropDownContainer DropDownControl { get; set; }
        public DevExpress.XtraEditors.TileControlDropDownOptions DropDownOptions { get; } = new DevExpress.XtraEditors.TileControlDropDownOptions();
        public DevExpress.XtraEditors.TileItemAppearances AppearanceDropDown { get; } = new DevExpress.XtraEditors.TileItemAppearances();
    }
    public class TileBarGroup : DevExpress.XtraEditors.TileGroup { }
    public class TileBar : DevExpress.XtraEditors.TileControl
    {
        public TileBar() { ItemSize = 46; WrapContents = false; }
    }
    public class TileBarDropDownContainer : Panel { }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper { }
}

namespace DevExpress.XtraBars.Forms
{
    public class SubMenuBarControl : Control { }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutAction { public string Caption { get; set; } public string Description { get; set; } }
}
