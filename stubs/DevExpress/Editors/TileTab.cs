// Stand-in for the tile control (DevExpress.XtraEditors.TileControl and its groups and items) and for
// DevExpress.XtraTab (XtraTabControl, XtraTabPage) of the DevExpress WinForms suite: tiles are buttons on a
// scrolling flow panel that raise ItemClick; the tab control is a System.Windows.Forms.TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Tile groups and items and tab pages are plain objects whose setters call back into the
    /// control that owns them. A change to a tile's text, state or normal appearance redraws only
    /// that tile's button through UpdateItem. Adding, removing or clearing groups or tiles rebuilds
    /// every button, and this is held back while BeginInit or BeginUpdate calls outnumber EndInit
    /// calls. The tab control keeps every page in its own list and mirrors only the visible ones
    /// into the WinForms pages through SyncPages. The page collection, PageVisible and EndInit all
    /// call SyncPages, and a syncing flag keeps it from re-entering itself.
    /// </summary>
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, Clip }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        string text = "";
        public string Text { get => text; set { text = value ?? ""; Owner?.Changed(); } }
        public Image Image { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public Point ImageLocation { get; set; }
        public int ImageIndex { get; set; } = -1;
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public int Width { get; set; }
        public int Height { get; set; }
        public object Tag { get; set; }
        internal TileItem Owner;
    }
    public class TileItemElementImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } public TileItemImageScaleMode ImageScaleMode { get; set; } public Size ImageSize { get; set; } }
    public class TileItemElementCollection : CollectionBase
    {
        readonly TileItem owner;
        internal TileItemElementCollection(TileItem owner) { this.owner = owner; }
        public TileItemElement this[int index] => (TileItemElement)List[index];
        public int Add(TileItemElement e) { e.Owner = owner; int i = List.Add(e); owner.Changed(); return i; }
        public void AddRange(TileItemElement[] es) { foreach (var e in es) Add(e); }
        public void Remove(TileItemElement e) { List.Remove(e); owner.Changed(); }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs() { }
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; set; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    // A tile: its first element's text on a button; a click raises ItemClick on the item and the control.
    public class TileItem : Component
    {
        bool enabled = true, visible = true, isChecked;
        public TileItem()
        {
            Elements = new TileItemElementCollection(this);
            AppearanceItem.Normal.Changed += (s, e) => Changed();
        }
        public TileItemElementCollection Elements { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public TileItemSize ItemSize { get; set; } = TileItemSize.Default;
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Checked { get => isChecked; set { isChecked = value; Changed(); } }
        public bool AllowAnimation { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public int RowCount { get; set; } = 1;
        public SuperToolTip SuperTip { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Changed(); } }
        public TileGroup Group { get; internal set; }
        public TileControl Control => Group?.Control;
        public string Text
        {
            get => Elements.Count > 0 ? Elements[0].Text : "";
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; }
        }
        public event TileItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick, here and on the control, is never raised in this stub because the
        /// buttons handle only Click; the tile control raises it when a tile is double-clicked.
        /// </summary>
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler CheckedChanged;
        internal void OnItemClick()
        {
            if (!enabled) return;
            var a = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, a);
            Control?.RaiseItemClick(a);
        }
        internal void Changed() => Control?.UpdateItem(this);
    }
    public class TileItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } public TileItemImageScaleMode ImageScaleMode { get; set; } }

    public class TileItemCollection : CollectionBase
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        public TileItem this[int index] => (TileItem)List[index];
        public TileItem this[string name] { get { foreach (TileItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(TileItem item) { item.Group = owner; int i = List.Add(item); owner.Control?.Rebuild(); return i; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        public void Insert(int index, TileItem item) { item.Group = owner; List.Insert(index, item); owner.Control?.Rebuild(); }
        public void Remove(TileItem item) { List.Remove(item); owner.Control?.Rebuild(); }
        public bool Contains(TileItem item) => List.Contains(item);
        public int IndexOf(TileItem item) => List.IndexOf(item);
        protected override void OnClearComplete() => owner.Control?.Rebuild();
    }

    public class TileGroup : Component
    {
        string text = "";
        bool visible = true;
        public TileGroup() { Items = new TileItemCollection(this); }
        public TileItemCollection Items { get; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Control?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Control?.Rebuild(); } }
        public object Tag { get; set; }
        public TileControl Control { get; internal set; }
    }
    public class TileGroupCollection : CollectionBase
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public TileGroup this[int index] => (TileGroup)List[index];
        public TileGroup this[string name] { get { foreach (TileGroup g in List) if (g.Name == name) return g; return null; } }
        public int Add(TileGroup group) { group.Control = owner; int i = List.Add(group); owner.Rebuild(); return i; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(TileGroup group) { List.Remove(group); owner.Rebuild(); }
        public bool Contains(TileGroup group) => List.Contains(group);
        protected override void OnClearComplete() => owner.Rebuild();
    }

    public class TileControlDropDownOptions { public Color BeakColor { get; set; } }

    public class TileControl : FlowLayoutPanel, ISupportInitialize
    {
        readonly Dictionary<TileItem, Button> buttons = new Dictionary<TileItem, Button>();
        int init;
        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            AutoScroll = true; WrapContents = true; FlowDirection = FlowDirection.LeftToRight;
        }
        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileControlDropDownOptions DropDownOptions { get; } = new TileControlDropDownOptions();
        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder || value == DevExpress.XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public int IndentBetweenItems { get; set; } = 8;
        public int IndentBetweenGroups { get; set; } = 24;
        public Size DragSize { get; set; }
        public int WideTileWidth { get; set; }
        public int LargeTileWidth { get; set; }
        public bool AllowDrag { get; set; }
        public bool AnimateArrival { get; set; }
        public Color SelectionColor { get; set; }
        /// <summary>
        /// Orientation, ScrollMode and AllowDrag are only stored in this stub: tiles always flow
        /// left to right, wrap under a scroll bar and cannot be dragged. The tile control lays
        /// groups out by orientation and lets tiles be dragged when AllowDrag is set.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        /// <summary>
        /// Setting SelectedItem changes nothing on screen in this stub, unlike the tile control,
        /// which highlights the selected tile.
        /// </summary>
        public TileItem SelectedItem { get; set; }
        public object Images { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() => init++;
        public void EndInit() { if (--init <= 0) { init = 0; Rebuild(); } }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        Size TileSize(TileItem item)
        {
            int s = ItemSize, gap = IndentBetweenItems;
            switch (item.ItemSize)
            {
                case TileItemSize.Small: return new Size(s / 2 - gap / 2, s / 2 - gap / 2);
                case TileItemSize.Wide: return new Size(WideTileWidth > 0 ? WideTileWidth : s * 2 + gap, s);
                case TileItemSize.Large: return new Size(LargeTileWidth > 0 ? LargeTileWidth : s * 2 + gap, s * 2 + gap);
                default: return new Size(s, s);
            }
        }
        // Rebuilds the buttons: one caption line for each group with text, one button for each visible tile.
        internal void Rebuild()
        {
            if (init > 0) return;
            SuspendLayout();
            var old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (var c in old) c.Dispose();
            buttons.Clear();
            foreach (TileGroup g in Groups)
            {
                if (!g.Visible) continue;
                Control last = null;
                if (!string.IsNullOrEmpty(g.Text))
                {
                    var caption = new Label { Text = g.Text, AutoSize = true, Margin = new Padding(IndentBetweenItems / 2, IndentBetweenGroups / 2, 0, 2) };
                    AppearanceGroupText.ApplyTo(caption);
                    Controls.Add(caption); SetFlowBreak(caption, true);
                }
                foreach (TileItem item in g.Items)
                {
                    var b = new Button { Tag = item, TextAlign = ContentAlignment.BottomLeft, FlatStyle = FlatStyle.Flat, Margin = new Padding(IndentBetweenItems / 2), UseMnemonic = false };
                    b.Click += (s, e) => ((TileItem)((Button)s).Tag).OnItemClick();
                    buttons[item] = b;
                    ShowItem(item, b);
                    Controls.Add(b);
                    last = b;
                }
                if (last != null) SetFlowBreak(last, true);
            }
            ResumeLayout();
        }
        void ShowItem(TileItem item, Button b)
        {
            b.Size = TileSize(item);
            // Only the first element's text and image reach the button in this stub; the tile
            // control draws every element at its own alignment.
            b.Text = item.Text;
            b.Enabled = item.Enabled;
            b.Visible = item.Visible;
            b.Image = item.Image ?? (item.Elements.Count > 0 ? item.Elements[0].Image ?? item.Elements[0].ImageOptions.Image : null);
            b.ImageAlign = ContentAlignment.MiddleCenter;
            var a = item.AppearanceItem.Normal.Options.UseBackColor || item.AppearanceItem.Normal.Options.UseForeColor ? item.AppearanceItem.Normal : AppearanceItem.Normal;
            b.BackColor = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.GradientActiveCaption;
            b.ForeColor = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText;
            if (a.Options.UseFont) b.Font = a.Font;
            b.FlatAppearance.BorderColor = item.Checked ? SystemColors.Highlight : b.BackColor;
        }
        internal void UpdateItem(TileItem item) { if (buttons.TryGetValue(item, out var b)) ShowItem(item, b); }
        // The button that shows a tile (for tests and focus).
    }
}

namespace DevExpress.XtraEditors
{
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    // Conditional formatting rules that grid format rules hold: the grid reads Condition, Value1, Value2, Expression and Appearance.
    public abstract class FormatConditionRuleBase { public object Tag { get; set; } }
    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
        public bool AllowAnimation { get; set; }
    }
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabControl TabControl => Owner;
        internal XtraTabControl Owner;
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; } }
        /// <summary>
        /// Image and ImageOptions are only stored in this stub, so no image appears in the page
        /// header, unlike XtraTabControl, which draws it there.
        /// </summary>
        public Image Image { get; set; }
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public int TabPageWidth { get; set; }
        public string Tooltip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AllowTouchScroll { get; set; }
    }
    public class XtraTabPageImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public int ImageIndex { get; set; } = -1; }

    // All pages of the control, hidden ones (PageVisible false) included; the visible ones stand in the TabControl.
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage this[string name] => pages.Find(p => p.Name == name);
        public XtraTabPage Add() => Add("");
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(pages.Count, page); }
        public void AddRange(XtraTabPage[] range) { foreach (var p in range) Add(p); }
        public void Insert(int index, XtraTabPage page) { if (pages.Contains(page)) return; page.Owner = owner; pages.Insert(Math.Min(index, pages.Count), page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.Owner = null; owner.SyncPages(); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { pages.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page) { PrevPage = prevPage; Page = page; }
        public object Page { get; }
        public object PrevPage { get; }
    }

    // Tabs that switch pages; SelectedPageChanging may cancel a switch, SelectedPageChanged follows it.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        bool syncing;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        TabHeaderLocation headerLocation;
        public TabHeaderLocation HeaderLocation
        {
            get => headerLocation;
            set { headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        /// <summary>
        /// ClosePageButtonShowMode is only stored in this stub: no close buttons appear and no
        /// close-button event exists, whereas XtraTabControl shows close buttons by this mode and
        /// raises CloseButtonClick.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            // With False, this stub shrinks the headers to a fixed one-pixel strip, so a thin band
            // stays, because WinForms TabControl has no way to hide its headers; XtraTabControl
            // removes the header area entirely.
            set { showTabHeader = value; if (value == DefaultBoolean.False) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(0, 1); } else { SizeMode = TabSizeMode.Normal; ItemSize = new Size(58, 18); } }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public XtraTabPage SelectedTabPage
        {
            get => (XtraTabPage)SelectedTab;
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var selected = SelectedTab;
                var want = TabPages.pages.FindAll(p => p.PageVisible);
                var have = new List<TabPage>();
                foreach (TabPage p in base.TabPages) have.Add(p);
                bool same = want.Count == have.Count;
                for (int i = 0; same && i < want.Count; i++) same = want[i] == have[i];
                if (!same)
                {
                    foreach (var p in have) if (!want.Contains((XtraTabPage)p)) base.TabPages.Remove(p);
                    for (int i = 0; i < want.Count; i++)
                    {
                        int at = base.TabPages.IndexOf(want[i]);
                        if (at == i) continue;
                        if (at >= 0) base.TabPages.Remove(want[i]);
                        base.TabPages.Insert(i, want[i]);
                    }
                    if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
                    // Mono leaves the page that takes a removed selected page's place hidden (its
                    // index did not change): selecting away and back shows it.
                    var now = SelectedTab;
                    if (now != null && !now.Visible && Created)
                    {
                        int at = SelectedIndex;
                        if (TabCount > 1) { SelectedIndex = at == 0 ? 1 : 0; SelectedIndex = at; }
                        else now.Visible = true;
                    }
                }
            }
            finally { syncing = false; }
            OnPageSwitched();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage p && !TabPages.Contains(p)) { p.Owner = this; TabPages.pages.Add(p); }
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var next = e.TabPage as XtraTabPage;
            if (next == current) return;
            if (next != null && !next.PageEnabled) { e.Cancel = true; return; }
            var a = new TabPageChangingEventArgs(current, next);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); OnPageSwitched(); }
        void OnPageSwitched()
        {
            var now = SelectedTab as XtraTabPage;
            if (now == current || syncing) return;
            var prev = current; current = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
        public void BeginInit() { }
        public void EndInit() => SyncPages();
    }
}
