// Stand-in for the drawing part of DevExpress.XtraGrid views: a ColumnView shows its rows in a
// virtual-mode DataGridView (auto-filter row first, group rows, styles, editing, menus, details).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        int Offset { get { return OptionsView.ShowAutoFilterRow ? 1 : 0; } }
        /// <summary>The empty row at the bottom where the user types a new row, when NewItemRowPosition asks for one.</summary>
        bool HasNewItemRow { get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !list.IsFixedSize && (!(list is IBindingList bl) || bl.AllowNew || list.GetType().IsGenericType); } }
        int GridRow(int handle) { if (handle == GridControl.AutoFilterRowHandle) return Offset - 1; if (handle == GridControl.NewItemRowHandle) return HasNewItemRow ? display.Count + Offset : -1; int i = GetVisibleIndex(handle); return i < 0 ? -1 : i + Offset; }
        int HandleOf(int gridRow) { if (gridRow < Offset) return GridControl.AutoFilterRowHandle; int i = gridRow - Offset; return i < display.Count ? display[i].Handle : i == display.Count && HasNewItemRow ? GridControl.NewItemRowHandle : GridControl.InvalidRowHandle; }

        internal void Attach(DataGridView grid, bool main)
        {
            Detach();
            dgv = grid; isMain = main;
            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellBeginEdit += OnCellBeginEdit;
            dgv.CellValidating += OnCellValidating;
            dgv.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
            dgv.CellContentClick += OnCellContentClick;
            dgv.EditingControlShowing += OnEditingControlShowing;
            dgv.Scroll += OnScroll;
            dgv.RowValidating += OnRowValidating;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += OnSelectionChanged;
            dgv.ColumnHeaderMouseClick += OnHeaderClick;
            dgv.CellPainting += OnCellPainting;
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.CellMouseClick += OnCellMouseClick;
            dgv.ColumnWidthChanged += OnColumnWidthChanged;
            dgv.ColumnDisplayIndexChanged += OnColumnMoved;
            dgv.DataError += OnDataError;
            if (dgv is GridControl.GridDgv gd) gd.MouseDownFirst = OnMouseDown; dgv.MouseUp += OnMouseUp; dgv.MouseMove += OnMouseMove;
            dgv.MouseClick += OnClick; dgv.MouseDoubleClick += OnDoubleClick;
            dgv.KeyDown += OnKeyDown; dgv.KeyUp += OnKeyUp; dgv.KeyPress += OnKeyPress;
            dgv.GotFocus += OnGotFocus; dgv.LostFocus += OnLostFocus;
            if (GridControl == null || !GridControl.initializing) DataSourceChanged();
        }
        internal void Detach()
        {
            if (dgv == null) return;
            dgv.CellValueNeeded -= OnCellValueNeeded;
            dgv.CellValuePushed -= OnCellValuePushed;
            dgv.CellFormatting -= OnCellFormatting;
            dgv.CellBeginEdit -= OnCellBeginEdit;
            dgv.CellValidating -= OnCellValidating;
            dgv.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
            dgv.CellContentClick -= OnCellContentClick;
            dgv.EditingControlShowing -= OnEditingControlShowing;
            dgv.Scroll -= OnScroll;
            dgv.RowValidating -= OnRowValidating;
            dgv.CurrentCellChanged -= OnCurrentCellChanged;
            dgv.SelectionChanged -= OnSelectionChanged;
            dgv.ColumnHeaderMouseClick -= OnHeaderClick;
            dgv.CellPainting -= OnCellPainting;
            dgv.RowPostPaint -= OnRowPostPaint;
            dgv.CellMouseClick -= OnCellMouseClick;
            dgv.ColumnWidthChanged -= OnColumnWidthChanged;
            dgv.ColumnDisplayIndexChanged -= OnColumnMoved;
            dgv.DataError -= OnDataError;
            if (dgv is GridControl.GridDgv gd) gd.MouseDownFirst = null; dgv.MouseUp -= OnMouseUp; dgv.MouseMove -= OnMouseMove;
            dgv.MouseClick -= OnClick; dgv.MouseDoubleClick -= OnDoubleClick;
            dgv.KeyDown -= OnKeyDown; dgv.KeyUp -= OnKeyUp; dgv.KeyPress -= OnKeyPress;
            dgv.GotFocus -= OnGotFocus; dgv.LostFocus -= OnLostFocus;
            dgv.RowCount = 0; dgv.Columns.Clear();
            dgv = null;
        }

        void BuildGridColumns()
        {
            if (dgv == null) { shown = VisibleOrder().ToArray(); return; }
            syncing = true;
            try
            {
                var cols = VisibleOrder();
                for (int i = 0; i < cols.Count; i++) cols[i].VisibleIndexRaw(i);
                shown = cols.ToArray();
                dgv.RowCount = 0;
                dgv.Columns.Clear();
                foreach (var c in shown)
                {
                    bool check = IsCheck(c);
                    DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false } : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.GetTextCaption(); dc.Name = c.Name; dc.Tag = c;
                    dc.Width = Math.Max(c.Width, Math.Max(c.MinWidth, 20)); dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ValueType = check ? typeof(bool) : typeof(object);
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.Frozen = false;
                    if (c.AppearanceHeader.Font != null) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                    dgv.Columns.Add(dc);
                }
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.RowHeadersVisible = OptionsView.ShowIndicator;
                dgv.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                // Fill applies in this stub only when 1 to 12 columns are shown, and with 13 or
                // more the columns keep their own widths, unlike DevExpress, where ColumnAutoWidth
                // fits all visible columns into the view's width whatever their count.
                dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth && shown.Length > 0 && shown.Length <= 12 ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (RowHeight > 0) dgv.RowTemplate.Height = RowHeight;
            }
            finally { syncing = false; }
        }

        /// <summary>A column of true/false values (or with a check editor) shows check boxes.</summary>
        bool IsCheck(GridColumn c) { return PropertyType(c) == typeof(bool) || (c.ColumnEdit?.GetType().Name.Contains("CheckEdit") ?? false); }

        void SyncGrid()
        {
            // the columns were made before their fields were known (a list or field name given later): made again
            if (dgv != null && shown.Where((c, i) => i < dgv.ColumnCount && IsCheck(c) != dgv.Columns[i] is DataGridViewCheckBoxColumn).Any()) BuildGridColumns();
            if (GridControl != null && isMain)
            {
                GridControl.footer.Visible = Columns.Any(c => c.Summary.Any(s => s.SummaryType != DevExpress.Data.SummaryItemType.None));
                GridControl.footer.Invalidate();
                var filter = ActiveFilterString;
                GridControl.filterPanel.Visible = filter != "" && OptionsView.ShowFilterPanelMode != ShowFilterPanelMode.Never;
                GridControl.filterText.Text = filter;
            }
            if (dgv == null) return;
            syncing = true;
            try
            {
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.ReadOnly = !OptionsBehavior.Editable && !OptionsView.ShowAutoFilterRow;
                int n = dgv.ColumnCount == 0 ? 0 : display.Count + Offset + (HasNewItemRow ? 1 : 0);
                if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
                if (dgv.RowCount != n) { dgv.RowCount = 0; dgv.RowCount = n; }
                if (Offset == 1 && n > 0) dgv.Rows[0].Frozen = true;
                for (int i = 0; i < shown.Length && i < dgv.ColumnCount; i++)
                    dgv.Columns[i].HeaderCell.SortGlyphDirection = shown[i].SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : shown[i].SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                for (int r = Offset; r < n && OptionsSelection.MultiSelect; r++) if (selected.Contains(display[r - Offset].Handle)) dgv.Rows[r].Selected = true;
                dgv.Invalidate();
            }
            finally { syncing = false; }
        }

        GridColumn ColAt(int ci) { return ci >= 0 && ci < shown.Length ? shown[ci] : null; }

        void OnCellValueNeeded(object s, DataGridViewCellValueEventArgs e)
        {
            var c = ColAt(e.ColumnIndex); if (c == null) return;
            int h = HandleOf(e.RowIndex);
            if (h == GridControl.AutoFilterRowHandle) { e.Value = dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)(Convert.ToString(c.FilterInfo.Value) == bool.TrueString) : Convert.ToString(c.FilterInfo.Value); return; }
            if (h == GridControl.NewItemRowHandle) { e.Value = dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)false : null; return; }
            if (h < 0) { e.Value = e.ColumnIndex == 0 ? GetGroupRowDisplayText(h) : null; return; }
            var v = Norm(GetRowCellValue(h, c));
            e.Value = dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)CriteriaParserTrue(v) : v;
        }
        static bool CriteriaParserTrue(object v) { try { return CriteriaParser.True(v); } catch { return false; } }

        void OnCellFormatting(object s, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColAt(e.ColumnIndex); if (c == null) return;
            int h = HandleOf(e.RowIndex);
            if (h == GridControl.AutoFilterRowHandle) { e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = dgv.ColumnHeadersDefaultCellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; return; }
            if (h == GridControl.NewItemRowHandle) { e.CellStyle.BackColor = Color.FromArgb(240, 240, 255); return; }
            if (h < 0) { e.CellStyle.BackColor = Color.FromArgb(230, 230, 230); e.CellStyle.Font = new Font(dgv.Font, FontStyle.Bold); e.CellStyle.WrapMode = DataGridViewTriState.False; return; }
            if (!(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(dgv.IsCurrentCellInEditMode && dgv.CurrentCell.RowIndex == e.RowIndex && dgv.CurrentCell.ColumnIndex == e.ColumnIndex))
            { e.Value = CellText(h, c, e.Value, GetDataSourceRowIndex(h)); e.FormattingApplied = true; }
            var t = PropertyType(c);
            if (c.ColumnEdit == null && t != typeof(string) && t != typeof(object) && t != typeof(DateTime) && t != typeof(bool) && t.IsValueType) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var ap = new AppearanceObject();
            Func<string, object> getter = n => Norm(GetRowCellValue(h, n));
            int vis = GetVisibleIndex(h);
            if (OptionsView.EnableAppearanceEvenRow && vis % 2 == 1) Apply(Appearance.EvenRow, ap);
            if (OptionsView.EnableAppearanceOddRow && vis % 2 == 0) Apply(Appearance.OddRow, ap);
            Apply(c.AppearanceCell, ap);
            foreach (var fc in FormatConditions)
                if (fc.Enabled && (fc.ApplyToRow || fc.Column == null || fc.Column == c) && fc.Fits(fc.Column == null ? null : getter(fc.Column.FieldName), getter)) Apply(fc.Appearance, ap);
            foreach (var fr in FormatRules)
                if (fr.Enabled && fr.Rule != null && (fr.ApplyToRow || fr.Column == null || fr.Column == c || fr.ColumnApplyTo == c))
                {
                    var rp = TypeDescriptor.GetProperties(fr.Rule);
                    var rfc = new DevExpress.XtraGrid.StyleFormatCondition { Value1 = rp["Value1"]?.GetValue(fr.Rule), Value2 = rp["Value2"]?.GetValue(fr.Rule), Expression = rp["Expression"]?.GetValue(fr.Rule) as string };
                    DevExpress.XtraGrid.FormatConditionEnum ce;
                    if (!Enum.TryParse(Convert.ToString(rp["Condition"]?.GetValue(fr.Rule)), out ce)) ce = rfc.Expression != null ? DevExpress.XtraGrid.FormatConditionEnum.Expression : DevExpress.XtraGrid.FormatConditionEnum.None;
                    rfc.Condition = ce;
                    if (rfc.Fits(fr.Column == null ? null : getter(fr.Column.FieldName), getter)) Apply(rp["Appearance"]?.GetValue(fr.Rule) as AppearanceObject, ap);
                }
            var state = (IsRowSelected(h) ? GridRowCellState.Selected : 0) | (h == focusedHandle ? GridRowCellState.Focused : 0) | (vis % 2 == 0 ? GridRowCellState.Even : GridRowCellState.Odd);
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, c, state, ap) { CellValue = Convert.ToString(e.Value) });
            if (!ap.BackColor.IsEmpty) { e.CellStyle.BackColor = ap.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(ap.BackColor, 0.1f); }
            var sel = dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == e.RowIndex ? (dgv.CurrentCell.ColumnIndex == e.ColumnIndex && !Appearance.FocusedCell.BackColor.IsEmpty ? Appearance.FocusedCell : Appearance.FocusedRow) : Appearance.SelectedRow;
            if (sel.BackColor.IsEmpty) sel = Appearance.SelectedRow;
            if (!sel.BackColor.IsEmpty) e.CellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) e.CellStyle.SelectionForeColor = sel.ForeColor;
            if (!ap.ForeColor.IsEmpty) { e.CellStyle.ForeColor = ap.ForeColor; e.CellStyle.SelectionForeColor = ap.ForeColor; }
            if (ap.Font != null) e.CellStyle.Font = ap.Font;
        }
        static void Apply(AppearanceObject from, AppearanceObject to)
        {
            if (from == null) return;
            if (!from.BackColor.IsEmpty && (from.Options.UseBackColor || true)) to.BackColor = from.BackColor;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.Font != null && from.Options.UseFont) to.Font = from.Font;
        }

        void OnCellBeginEdit(object s, DataGridViewCellCancelEventArgs e)
        {
            var c = ColAt(e.ColumnIndex); int h = HandleOf(e.RowIndex);
            if (c == null || !CanEdit(h, c)) { e.Cancel = true; return; }
            if (h == GridControl.AutoFilterRowHandle) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            var ed = new CustomRowCellEditEventArgs(h, c, GetRowCellRepositoryItem(h, c));
            CustomRowCellEditForEditing?.Invoke(this, ed);
            if (ed.RepositoryItem == null || dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Cancel = true;   // the column's repository item edits the cell, in its own editor laid over the cell
            BeginInvoke(() => ShowInplaceEditor(ed.RepositoryItem, h, c, e.RowIndex, e.ColumnIndex));
        }
        void BeginInvoke(Action a) { if (dgv.IsHandleCreated) dgv.BeginInvoke(a); else a(); }

        DevExpress.XtraEditors.BaseEdit activeEditor; int editHandle; GridColumn editColumn;
        void ShowInplaceEditor(DevExpress.XtraEditors.Repository.RepositoryItem item, int h, GridColumn c, int row, int col)
        {
            CloseInplaceEditor(true);
            if (dgv == null || row >= dgv.RowCount || col >= dgv.ColumnCount) return;
            var ed = item.CreateEditor();
            ed.Properties.Assign(item); ed.InplaceType = true;
            ed.EditValue = GetRowCellValue(h, c);
            ed.Bounds = dgv.GetCellDisplayRectangle(col, row, false);
            activeEditor = ed; editHandle = h; editColumn = c;
            dgv.Controls.Add(ed);
            ed.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            ed.Leave += (s, a) => CloseInplaceEditor(true);
            ed.KeyDown += (s, a) =>
            {
                if (a.KeyCode == Keys.Enter || a.KeyCode == Keys.Tab) { a.Handled = true; CloseInplaceEditor(true); }
                else if (a.KeyCode == Keys.Escape) { a.Handled = true; CloseInplaceEditor(false); }
            };
        }
        /// <summary>Ends the in-place editor, writing its value to the cell when post is set and the value validates.</summary>
        internal void CloseInplaceEditor(bool post)
        {
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            if (post)
            {
                object v = ed.EditValue;
                var ve = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(v);
                ValidatingEditor?.Invoke(this, ve);
                if (!ve.Valid) { if (!string.IsNullOrEmpty(ve.ErrorText)) MessageBox.Show(ve.ErrorText); }
                else if (!Equals(Norm(ve.Value), Norm(GetRowCellValue(editHandle, editColumn))))
                {
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editHandle, editColumn, ve.Value));
                    rowModified = true;
                    SetRowCellValue(editHandle, editColumn, ve.Value);
                }
            }
            dgv?.Controls.Remove(ed);
            ed.Dispose();
            if (dgv != null && dgv.Visible) dgv.Focus();
        }
        void OnDirtyStateChanged(object s, EventArgs e)
        {   // a check box writes its value at once
            if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        void OnCellContentClick(object s, DataGridViewCellEventArgs e)
        {   // Mono ticks a check box without marking its cell dirty: the click ends the edit, which writes the value
            if (dgv.CurrentCell is DataGridViewCheckBoxCell && dgv.IsCurrentCellInEditMode) dgv.EndEdit();
        }
        void OnScroll(object s, ScrollEventArgs e) { CloseInplaceEditor(true); }
        void OnEditingControlShowing(object s, DataGridViewEditingControlShowingEventArgs e) { if (HandleOf(dgv.CurrentCell.RowIndex) >= 0) ShownEditor?.Invoke(this, EventArgs.Empty); }
        void OnCellValidating(object s, DataGridViewCellValidatingEventArgs e)
        {
            if (syncing || !dgv.IsCurrentCellInEditMode) return;
            var c = ColAt(e.ColumnIndex); int h = HandleOf(e.RowIndex);
            if (c == null || h < 0 || ValidatingEditor == null) return;
            var ve = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(ParseEdit(c, e.FormattedValue));
            ValidatingEditor(this, ve);
            if (!ve.Valid) { e.Cancel = true; if (!string.IsNullOrEmpty(ve.ErrorText)) MessageBox.Show(ve.ErrorText); }
        }
        object ParseEdit(GridColumn c, object v)
        {
            var t = PropertyType(c);
            if (v is string str && t != typeof(string) && t != typeof(object)) { if (str.Trim() == "") return null; try { return ConvertTo(str.Trim().TrimStart('$'), t); } catch (Exception) { return str; } }
            return v;
        }
        void OnCellValuePushed(object s, DataGridViewCellValueEventArgs e)
        {
            var c = ColAt(e.ColumnIndex); if (c == null) return;
            int h = HandleOf(e.RowIndex);
            // the filter (which rebuilds the rows) is set once the grid has left the cell: Mono fails moving into a row rebuilt meanwhile
            if (h == GridControl.AutoFilterRowHandle) { var text = e.Value; BeginInvoke(() => SetAutoFilter(c, text)); return; }
            if (h < 0 && h != GridControl.NewItemRowHandle) return;
            var v = ParseEdit(c, e.Value);
            // CellValueChanging is raised once here, with the parsed value, as the edit is
            // committed and just before the value is written, unlike DevExpress, which raises it
            // while the user is still changing the editor's value.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
            rowModified = true;
            SetRowCellValue(h, c, v);
        }
        bool rowModified;
        void OnRowValidating(object s, DataGridViewCellCancelEventArgs e)
        {
            if (syncing || !rowModified) return;
            int h = HandleOf(e.RowIndex); if (h < 0) return;
            rowModified = false;
            var ve = new ValidateRowEventArgs(h, GetRow(h));
            ValidateRow?.Invoke(this, ve);
            if (!ve.Valid) { MessageBox.Show(ve.ErrorText, "Error"); e.Cancel = true; rowModified = true; }
        }
        void OnDataError(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        /// <summary>Text typed in the auto-filter row filters its column (starts-with for text, equals otherwise).</summary>
        void SetAutoFilter(GridColumn c, object value)
        {
            var text = Convert.ToString(value) ?? "";
            if (text == "") { c.FilterInfo = ColumnFilterInfo.Empty; return; }
            var t = PropertyType(c);
            CriteriaOperator crit;
            var cond = c.OptionsFilter.AutoFilterCondition;
            if (t == typeof(string) || t == typeof(object))
                crit = cond == AutoFilterCondition.Contains ? new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(c.FieldName), new OperandValue(text))
                     : cond == AutoFilterCondition.Equals ? new BinaryOperator(c.FieldName, text)
                     : (CriteriaOperator)new BinaryOperator(c.FieldName, text.Replace("*", "%") + (text.EndsWith("%") ? "" : "%"), BinaryOperatorType.Like);
            else
            {
                object v = ParseEdit(c, text);
                var type = cond == AutoFilterCondition.Greater ? BinaryOperatorType.Greater : cond == AutoFilterCondition.Less ? BinaryOperatorType.Less : cond == AutoFilterCondition.GreaterOrEqual ? BinaryOperatorType.GreaterOrEqual : cond == AutoFilterCondition.LessOrEqual ? BinaryOperatorType.LessOrEqual : BinaryOperatorType.Equal;
                crit = t == typeof(DateTime) && v is DateTime d && type == BinaryOperatorType.Equal ? (CriteriaOperator)new BetweenOperator(c.FieldName, d.Date, d.Date.AddDays(1).AddTicks(-1)) : new BinaryOperator(c.FieldName, v, type);
            }
            c.FilterInfo = new ColumnFilterInfo(ColumnFilterType.AutoFilter, text, crit, text);
        }

        void OnCurrentCellChanged(object s, EventArgs e)
        {
            if (syncing || dgv.CurrentCell == null) return;
            FocusedColumn = ColAt(dgv.CurrentCell.ColumnIndex);
            int h = HandleOf(dgv.CurrentCell.RowIndex);
            if (h == GridControl.AutoFilterRowHandle && !dgv.Focused && Control.MouseButtons == MouseButtons.None && focusedHandle != GridControl.InvalidRowHandle)
            {   // the grid put its current cell on the first (auto-filter) row by itself: keep the focused data row
                dgv.BeginInvoke((Action)(() =>
                {
                    int r = GridRow(focusedHandle);
                    if (dgv == null || r < 0 || r >= dgv.RowCount || dgv.CurrentCell == null || HandleOf(dgv.CurrentCell.RowIndex) != GridControl.AutoFilterRowHandle) return;
                    syncing = true;
                    try { dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, r]; if (OptionsSelection.MultiSelect) { dgv.ClearSelection(); foreach (var x in selected) { int gr = GridRow(x); if (gr >= 0) dgv.Rows[gr].Selected = true; } } }
                    catch (InvalidOperationException) { } finally { syncing = false; }
                }));
                return;
            }
            if (h != focusedHandle) { syncing = true; try { SetFocus(h); } finally { syncing = false; } }
        }
        void OnSelectionChanged(object s, EventArgs e)
        {
            if (syncing || !OptionsSelection.MultiSelect) return;
            selected.Clear();
            foreach (DataGridViewRow r in dgv.SelectedRows) { int h = HandleOf(r.Index); if (h != GridControl.AutoFilterRowHandle && h != GridControl.InvalidRowHandle) selected.Add(h); }
        }
        void SortBy(GridColumn c, DevExpress.Data.ColumnSortOrder order)
        {
            BeginUpdate();
            if ((Control.ModifierKeys & Keys.Shift) == 0) foreach (var o in Columns) if (o != c && o.GroupIndex < 0) o.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            c.SortOrder = order;
            EndUpdate();
            RefreshData();
        }
        void OnHeaderClick(object s, DataGridViewCellMouseEventArgs e)
        {
            var c = ColAt(e.ColumnIndex);
            if (c == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            SortBy(c, c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending);
        }
        void OnColumnWidthChanged(object s, DataGridViewColumnEventArgs e) { var c = e.Column.Tag as GridColumn; if (c != null && !syncing) c.Width = e.Column.Width; }
        void OnColumnMoved(object s, DataGridViewColumnEventArgs e) { if (syncing) return; foreach (DataGridViewColumn dc in dgv.Columns) (dc.Tag as GridColumn)?.VisibleIndexRaw(dc.DisplayIndex); }

        void OnRowPostPaint(object s, DataGridViewRowPostPaintEventArgs e)
        {
            int h = HandleOf(e.RowIndex);
            if (h >= 0 || h == GridControl.AutoFilterRowHandle || h == GridControl.InvalidRowHandle || h == GridControl.NewItemRowHandle) return;
            int left = dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
            var r = new Rectangle(e.RowBounds.X + left + 4 + 12 * GetRowLevel(h), e.RowBounds.Y, e.RowBounds.Width - left - 4, e.RowBounds.Height);
            using (var f = new Font(dgv.Font, FontStyle.Bold)) TextRenderer.DrawText(e.Graphics, (IsExpanded(h) ? "[-]  " : "[+]  ") + GetGroupRowDisplayText(h), f, r, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        /// <summary>The auto-filter row reads as a line of the column headers, not as an empty first row: header colours,
        /// a funnel in its indicator, and no tick in a check column that filters nothing.</summary>
        void PaintAutoFilterCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && !(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && ColAt(e.ColumnIndex)?.FilterInfo.Type == ColumnFilterType.None)) return;
            e.PaintBackground(e.CellBounds, false);
            if (e.ColumnIndex < 0)
            {
                int x = e.CellBounds.X + e.CellBounds.Width / 2, y = e.CellBounds.Y + e.CellBounds.Height / 2;
                e.Graphics.FillPolygon(Brushes.DimGray, new[] { new Point(x - 5, y - 4), new Point(x + 5, y - 4), new Point(x + 1, y), new Point(x + 1, y + 4), new Point(x - 1, y + 4), new Point(x - 1, y) });
            }
            e.Handled = true;
        }
        void OnCellPainting(object s, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int h = HandleOf(e.RowIndex);
            if (h == GridControl.AutoFilterRowHandle) { PaintAutoFilterCell(e); return; }
            if (e.ColumnIndex < 0) return;
            if (h < 0 && h != GridControl.AutoFilterRowHandle && h != GridControl.InvalidRowHandle && h != GridControl.NewItemRowHandle)
            {   // a group row: its text spans the row (drawn after the row's cells)
                e.PaintBackground(e.CellBounds, false);
                e.Handled = true; return;
            }
            if (CustomDrawCell == null || h < 0) return;
            var c = ColAt(e.ColumnIndex);
            var ap = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var ce = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, ap, h, c, GetRowCellValue(h, c), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, ce);
            if (ce.Handled) { e.Handled = true; return; }
            if (ce.DisplayText != Convert.ToString(e.FormattedValue) || ap.BackColor != e.CellStyle.BackColor || ap.ForeColor != e.CellStyle.ForeColor)
            {
                using (var b = new SolidBrush(ap.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
                TextRenderer.DrawText(e.Graphics, ce.DisplayText, ap.Font ?? dgv.Font, e.CellBounds, ap.ForeColor, TextFormatFlags.VerticalCenter | (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
                e.Handled = true;
            }
        }

        // mouse and keys, passed on to the view and the grid control with the grid control's coordinates
        MouseEventArgs ToGrid(MouseEventArgs e)
        {
            var p = GridControl == null ? e.Location : GridControl.PointToClient(dgv.PointToScreen(e.Location));
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
        bool OnMouseDown(MouseEventArgs e) { var m = (DXMouseEventArgs)ToGrid(e); RaiseMouse(0, m); GridControl?.RaiseMouse(0, m); return m.Handled; }
        void OnMouseUp(object s, MouseEventArgs e)
        {
            var m = ToGrid(e); RaiseMouse(1, m); GridControl?.RaiseMouse(1, m);
            if (e.Button == MouseButtons.Right && this is GridView gv) ShowMenu(gv, m);
        }
        void OnMouseMove(object s, MouseEventArgs e) { var m = ToGrid(e); RaiseMouse(2, m); }
        void OnClick(object s, MouseEventArgs e) { var m = ToGrid(e); RaiseClick(m); GridControl?.RaiseClick(m); }
        void OnDoubleClick(object s, MouseEventArgs e) { var m = ToGrid(e); RaiseDoubleClick(m); GridControl?.RaiseDoubleClick(m); }
        void OnCellMouseClick(object s, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int h = HandleOf(e.RowIndex);
            if (e.Button == MouseButtons.Left && h < 0 && h != GridControl.AutoFilterRowHandle && h != GridControl.NewItemRowHandle && h != GridControl.InvalidRowHandle) { ToggleGroup(h); return; }
            // a click on the focused cell opens its editor, as a click does in the suite's grid
            if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0 && dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == e.RowIndex && dgv.CurrentCell.ColumnIndex == e.ColumnIndex
                && !dgv.IsCurrentCellInEditMode && !(dgv.CurrentCell is DataGridViewCheckBoxCell) && ColAt(e.ColumnIndex) != null && CanEdit(h, ColAt(e.ColumnIndex)))
                dgv.BeginEdit(true);
            var cell = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var m = (DXMouseEventArgs)ToGrid(new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta));
            var hi = CalcHitInfo(m.Location);
            RowClick?.Invoke(this, new RowClickEventArgs(m, h, hi));
        }
        void OnKeyDown(object s, KeyEventArgs e) { RaiseKey(true, e); GridControl?.RaiseKey(true, e); }
        void OnKeyUp(object s, KeyEventArgs e) { RaiseKey(false, e); GridControl?.RaiseKey(false, e); }
        void OnKeyPress(object s, KeyPressEventArgs e) { RaiseKeyPress(e); GridControl?.RaiseKeyPress(e); }
        void OnGotFocus(object s, EventArgs e) { RaiseFocus(true); }
        void OnLostFocus(object s, EventArgs e) { RaiseFocus(false); }

        void ShowMenu(GridView gv, MouseEventArgs m)
        {
            var hi = CalcHitInfo(m.Location);
            var type = hi.InColumnPanel ? GridMenuType.Column : hi.InFooter ? GridMenuType.Summary : hi.InGroupRow ? GridMenuType.Group : hi.RowHandle == GridControl.AutoFilterRowHandle ? GridMenuType.AutoFilter : hi.InRow ? GridMenuType.Row : GridMenuType.User;
            var e = new PopupMenuShowingEventArgs(type, new GridViewMenu(gv), hi, m.Location);
            var c = hi.Column;
            if (type == GridMenuType.Column && c != null && dgv.ContextMenuStrip == null)
            {   // the column header's own menu: sorting, grouping, the column chooser, best fit, the filter editor
                Action<string, Action> add = (text, act) => e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(text, (o, a) => act()));
                if (OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False)
                {
                    add("Sort Ascending", () => SortBy(c, DevExpress.Data.ColumnSortOrder.Ascending));
                    add("Sort Descending", () => SortBy(c, DevExpress.Data.ColumnSortOrder.Descending));
                    add("Clear Sorting", () => SortBy(c, DevExpress.Data.ColumnSortOrder.None));
                }
                if (OptionsCustomization.AllowGroup && c.OptionsColumn.AllowGroup != DefaultBoolean.False)
                    add(c.GroupIndex >= 0 ? "UnGroup" : "Group By This Column", () => c.GroupIndex = c.GroupIndex >= 0 ? -1 : GroupCount);
                add("Column Chooser", ShowCustomization);
                add("Best Fit", () => BestFit(c));
                if (OptionsFilter.AllowFilterEditor) add("Filter Editor...", () => ShowFilterEditor(c));
            }
            PopupMenuShowing?.Invoke(this, e);
            if (!e.Allow || e.Menu == null || e.Menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in e.Menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().ToList())
            {
                var it = item;
                strip.Items.Add(new ToolStripMenuItem(it.Caption, null, (o, a) => it.GenerateClickEvent()) { Enabled = it.Enabled, Visible = it.Visible });
            }
            strip.Show(GridControl, m.Location);
        }

        // footer: the columns' totals under their columns
        internal void PaintFooter(Graphics g)
        {
            if (dgv == null) return;
            for (int i = 0; i < shown.Length && i < dgv.ColumnCount; i++)
            {
                var text = string.Join(" ", shown[i].Summary.Where(x => x.SummaryType != DevExpress.Data.SummaryItemType.None).Select(x => x.GetDisplayText(x.SummaryValue)));
                if (text == "") continue;
                var r = dgv.GetColumnDisplayRectangle(i, false);
                if (r.Width == 0) continue;
                r = new Rectangle(r.X + dgv.Left, 2, r.Width - 4, GridControl.footer.Height - 4);
                TextRenderer.DrawText(g, text, dgv.Font, r, Color.Black, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        // detail level: the rows of the first level's relation under the focused master row
        void ShowDetail()
        {
            // Only the first level of the level tree is shown, in one panel under the grid that
            // follows the focused master row, unlike DevExpress, where a master row expands to
            // show its detail views nested inside the grid.
            var gc = GridControl;
            if (gc == null || !isMain || gc.LevelTree.Nodes.Count == 0) return;
            var node = gc.LevelTree.Nodes[0];
            var view = node.LevelTemplate as ColumnView;
            object row = GetFocusedRow(), child = null;
            if (row is System.Data.DataRowView drv) { try { child = drv.CreateChildView(node.RelationName); } catch (ArgumentException) { } }
            else if (row != null) child = TypeDescriptor.GetProperties(row).Find(node.RelationName, true)?.GetValue(row);
            bool show = view != null && child != null && OptionsDetail.EnableMasterViewMode;
            gc.detailPanel.Visible = gc.splitter.Visible = show;
            if (!show) return;
            gc.detailPanel.Height = Math.Max(100, Math.Min(DetailHeight, gc.Height / 2));
            gc.detailCaption.Text = string.IsNullOrEmpty(view.ViewCaption) ? node.RelationName : view.ViewCaption;
            gc.detailCaption.Visible = OptionsDetail.ShowDetailTabs;
            view.GridControl = gc; view.ParentView = this; view.SourceRowHandle = focusedHandle;
            gc.focusedDetail = view;
            if (view.dgv != gc.detailGrid) { view.detailSource = child; view.Attach(gc.detailGrid, false); }
            else view.SetDetailSource(child);
        }
    }

    /// <summary>A small window where the user edits the view's filter as a criteria string.</summary>
    static class FilterEditorForm
    {
        /// <summary>
        /// The filter is edited here as raw criteria text and kept only when CriteriaOperator.Parse
        /// accepts it, unlike DevExpress's filter editor, which builds the criteria as a tree of
        /// conditions picked from columns and operators.
        /// </summary>
        public static void Show(ColumnView view)
        {
            using (var f = new Form { Text = "Filter Editor", Width = 520, Height = 160, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var box = new TextBox { Text = view.ActiveFilterString, Left = 10, Top = 10, Width = 480 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 330, Top = 80 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 415, Top = 80 };
                f.Controls.AddRange(new Control[] { box, ok, cancel }); f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return;
                try { CriteriaOperator.Parse(box.Text); view.ActiveFilterString = box.Text; }
                catch (CriteriaParserException ex) { MessageBox.Show(ex.Message, "Filter Editor"); }
            }
        }
    }
}
