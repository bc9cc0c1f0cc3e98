// Stand-in for DevExpress.XtraEditors.LookUpEdit and its settings (RepositoryItemLookUpEdit) of the DevExpress
// WinForms suite: shows the data source row's DisplayMember and holds its ValueMember as EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public override string EditorTypeName => "LookUpEditBase";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnDataChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnDataChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        void OnDataChanged() { if (cachedList is IBindingList bl) bl.ListChanged -= OnListChanged; cachedList = null; OnPropertiesChanged(); }
        bool refreshPending;
        // The shown text follows changes of the list (rows loaded later, the selected row edited): one refresh per burst.
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var edit = OwnerEdit;
            if (edit == null || refreshPending || !edit.IsHandleCreated || edit.IsDisposed) return;
            refreshPending = true;
            edit.BeginInvoke((Action)(() => { refreshPending = false; if (!edit.IsDisposed) edit.RefreshEditValue(); }));
        }
        IList cachedList;
        // The data source as a list of rows (DataTable gives its DataView rows).
        public IList DataList
        {
            get
            {
                if (dataSource == null) return null;
                if (cachedList != null) return cachedList;
                try { cachedList = ListBindingHelper.GetList(dataSource) as IList; } catch (Exception) { cachedList = null; }
                if (cachedList is IBindingList bl) bl.ListChanged += OnListChanged;
                if (cachedList == null && dataSource is IEnumerable e) { var l = new ArrayList(); foreach (var o in e) l.Add(o); cachedList = l; }
                return cachedList;
            }
        }
        public int RowCount => DataList?.Count ?? 0;
        public void ForceInitialize() { cachedList = null; }
        // A field of a row: by property name (DataRowView columns included), or the row itself when no name is given.
        public static object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? ValueOrNull(drv[member]) : null;
            if (row is System.Data.DataRow dr)
            {
                if (dr.RowState == System.Data.DataRowState.Deleted) return null;
                if (dr.Table != null && dr.Table.Columns.Contains(member)) { try { return ValueOrNull(dr[member]); } catch (System.Data.DataException) { return null; } }
            }
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            if (p != null) return ValueOrNull(p.GetValue(row));
            var f = row.GetType().GetField(member);
            return f != null ? ValueOrNull(f.GetValue(row)) : null;
        }
        static object ValueOrNull(object v) => v is DBNull ? null : v;
        internal static bool KeysEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            { try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); } catch (Exception) { } }
            return a.ToString() == b.ToString() && (a is string || b is string || a is Guid || b is Guid);
        }
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            var list = DataList;
            if (list == null) return -1;
            for (int i = 0; i < list.Count; i++) if (KeysEqual(GetRowValue(list[i], fieldName), value)) return i;
            return -1;
        }
        public int GetIndexByKeyValue(object keyValue) => GetDataSourceRowIndex(ValueMember, keyValue);
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i >= 0 ? DataList[i] : null; }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var l = DataList; return l != null && rowIndex >= 0 && rowIndex < l.Count ? GetRowValue(l[rowIndex], fieldName) : null; }
        public object GetDataSourceValue(object column, int rowIndex) => GetDataSourceValue(column is LookUpColumnInfo c ? c.FieldName : column?.ToString(), rowIndex);
        public object GetKeyValue(int rowIndex) => GetDataSourceValue(ValueMember, rowIndex);
        public object GetDisplayValue(int rowIndex) => GetDataSourceValue(DisplayMember, rowIndex);
        public object GetKeyValueByDisplayText(string displayText)
        {
            var l = DataList;
            if (l == null) return null;
            for (int i = 0; i < l.Count; i++) if (string.Equals(Convert.ToString(GetDisplayValue(i)), displayText, StringComparison.CurrentCultureIgnoreCase)) return GetKeyValue(i);
            return null;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return base.GetDisplayText(format, null);
            int i = GetIndexByKeyValue(editValue);
            if (i < 0) return DataList == null ? base.GetDisplayText(format, editValue) : "";
            var d = GetDisplayValue(i);
            return d == null ? "" : base.GetDisplayText(format, d);
        }
        public override BaseEdit CreateEditor() => new LookUpEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.DataSource; displayMember = l.DisplayMember; valueMember = l.ValueMember; cachedList = null; DropDownRows = l.DropDownRows; PopupWidth = l.PopupWidth; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        /// <summary>
        /// This is never read in this stub, and the list it draws has no footer. In the suite this
        /// property shows or hides the popup's footer.
        /// </summary>
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        /// <summary>
        /// This is held only: popup column widths here come from the columns' Width values. In the
        /// suite this mode sizes the columns to their content.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        /// <summary>
        /// This is never read here. Typed text and ProcessNewValue results always match display
        /// values ignoring case, with the current culture. In the suite this property makes the
        /// search case-sensitive.
        /// </summary>
        public bool CaseSensitiveSearch { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public bool HotTrackItems { get; set; } = true;
        /// <summary>
        /// This is held only: the popup built here always lists every row of the data source. In
        /// the suite this mode filters the popup rows by the typed text.
        /// </summary>
        public PopupFilterMode PopupFilterMode { get; set; }
        public event LookUpEditAutoSuggestEventHandler AutoSuggest;
        internal bool RaiseAutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e) { var h = AutoSuggest; if (h == null) return false; h(sender, e); return true; }
        public event ListChangedEventHandler ListChanged;
        // Fills Columns from the data source's fields.
        public void PopulateColumns()
        {
            Columns.Clear();
            var l = DataList;
            PropertyDescriptorCollection props = l is ITypedList tl ? tl.GetItemProperties(null) : l != null && l.Count > 0 ? TypeDescriptor.GetProperties(l[0]) : null;
            if (props == null) return;
            foreach (PropertyDescriptor p in props) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
        public override BaseEdit CreateEditor() => new LookUpEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // Only the columns, ShowHeader, ShowFooter and SearchMode are copied, besides the base
            // settings. ShowLines, BestFitMode, CaseSensitiveSearch, PopupFilterMode and the
            // hot-track options keep their own values, whereas the suite's Assign copies every
            // setting of the item.
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c); ShowHeader = l.ShowHeader; ShowFooter = l.ShowFooter; SearchMode = l.SearchMode; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }
        // Typed text picks the row whose display value starts with it; empty text clears the value.
        protected override object ParseText(string text)
        {
            var t = (text ?? "").Trim();
            if (t.Length == 0) return null;
            if (Properties.GetDisplayText(EditValue) == text) return EditValue;
            var l = Properties.DataList;
            if (l != null)
            {
                for (int i = 0; i < l.Count; i++) if (string.Equals(Convert.ToString(Properties.GetDisplayValue(i)), t, StringComparison.CurrentCultureIgnoreCase)) return Properties.GetKeyValue(i);
                for (int i = 0; i < l.Count; i++) if (Convert.ToString(Properties.GetDisplayValue(i)).StartsWith(t, StringComparison.CurrentCultureIgnoreCase)) return Properties.GetKeyValue(i);
            }
            var a = new ProcessNewValueEventArgs(t);
            if (!box.Focused && Properties.RaiseProcessNewValue(this, a)) { Properties.ForceInitialize(); return Properties.GetKeyValueByDisplayText(Convert.ToString(a.DisplayValue)) ?? a.DisplayValue; }
            return EditValue;
        }
        protected override string GetDisplayTextCore() => Properties.GetDisplayText(EditValue);
        protected override string GetEditText() => GetDisplayTextCore();
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public int ItemIndex { get => Properties.GetIndexByKeyValue(EditValue); set => EditValue = value >= 0 ? Properties.GetKeyValue(value) : null; }
        public object GetColumnValue(string fieldName) => RepositoryItemLookUpEditBase.GetRowValue(GetSelectedDataRow(), fieldName);
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column?.FieldName);
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); if (!ContainsFocus && !IsPopupOpen) { CommitText(); RefreshDisplay(); } }
    }

    // A drop-down list of the data source's rows (its Columns, or DisplayMember alone).
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public event LookUpEditAutoSuggestEventHandler AutoSuggest { add => Properties.AutoSuggest += value; remove => Properties.AutoSuggest -= value; }
        public LookUpEdit() { TextChanged += OnTypedForSuggestions; }
        System.Threading.CancellationTokenSource suggestCancel;
        // SearchMode AutoSuggest: typed text asks the AutoSuggest handler for rows; they become the list
        // and the list opens. A newer keystroke cancels the query before it.
        async void OnTypedForSuggestions(object sender, EventArgs e)
        {
            if (Properties.SearchMode != SearchMode.AutoSuggest || !box.Focused) return;
            suggestCancel?.Cancel();
            var cts = suggestCancel = new System.Threading.CancellationTokenSource();
            var a = new LookUpEditAutoSuggestEventArgs(box.Text) { CancellationToken = cts.Token };
            if (!Properties.RaiseAutoSuggest(this, a) || a.QuerySuggestions == null) return;
            ICollection rows;
            try { rows = await a.QuerySuggestions; }
            catch (Exception) { return; }   // a failed or cancelled query suggests nothing
            if (cts.IsCancellationRequested || IsDisposed) return;
            Properties.DataSource = rows;
            if (rows != null && rows.Count > 0 && !IsPopupOpen) ShowPopup();
        }
        protected override Control CreatePopupControl()
        {
            var list = Properties.DataList;
            var cols = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) cols.Add(c);
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember));
            var view = new PopupListView { Font = Font, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None, GridLines = Properties.ShowLines };
            int total = 0;
            foreach (var c in cols) total += Math.Max(20, c.Width);
            int width = Math.Max(Properties.PopupWidth > 0 ? Properties.PopupWidth : Width, 120);
            foreach (var c in cols)
            {
                var h = view.Columns.Add(c.Caption ?? c.FieldName, Math.Max(30, (width - 24) * Math.Max(20, c.Width) / Math.Max(1, total)));
                h.TextAlign = c.Alignment == HorzAlignment.Far ? HorizontalAlignment.Right : c.Alignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
            int selected = ItemIndex;
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                {
                    var row = list[i];
                    var texts = cols.ConvertAll(c => c.GetDisplayText(RepositoryItemLookUpEditBase.GetRowValue(row, c.FieldName)));
                    var it = new ListViewItem(texts.ToArray()) { Tag = i };
                    view.Items.Add(it);
                }
            if (selected >= 0 && selected < view.Items.Count) { view.Items[selected].Selected = true; view.Items[selected].Focused = true; view.EnsureVisible(selected); }
            int rows = Math.Max(1, Math.Min(list?.Count ?? 0, Properties.DropDownRows));
            view.Size = new Size(width, rows * (view.Font.Height + 6) + (Properties.ShowHeader ? view.Font.Height + 12 : 6));
            view.ItemActivate += (s, e) => AcceptAndClose();
            view.MouseClick += (s, e) => { if (view.SelectedItems.Count > 0) AcceptAndClose(); };
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AcceptAndClose(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return view;
        }
        protected override object GetPopupValue()
        {
            var view = (ListView)PopupContent;
            return view.SelectedItems.Count > 0 ? Properties.GetKeyValue((int)view.SelectedItems[0].Tag) : EditValue;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || e.Alt || Properties.ReadOnly) return;
            int n = Properties.RowCount;
            if (n == 0) return;
            if (e.KeyCode == Keys.Down) { ItemIndex = Math.Min(n - 1, ItemIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { ItemIndex = Math.Max(0, ItemIndex - 1); e.Handled = true; }
        }
    }
}
