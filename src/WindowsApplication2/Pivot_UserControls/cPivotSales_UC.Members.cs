/*
 * Builds the company-scoped queries the sales pivot imports, and drives its field captions,
 * presets, right-click total toggles, custom summaries, cost hiding and top-N ranking. Every query
 * filters on the signed-in employee's company, either directly or through the header entity, and
 * on dates in the mStart–mEnd range or outside bStart–bEnd. The top-N controls share state through
 * the pivot's fields: the combo boxes hold captions, FieldByCaption maps them back to visible
 * fields, and icbField_Process sets the summary sort before SetFieldTop applies the count.
 * InitializeComboBoxes reruns whenever fields change area, so the choices follow the layout.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Pivot_UserControls
{
    /// <summary>
    /// The sales pivot's queries for the entities it copies from the shared manager, its field
    /// captions, preset layout list, right-click total toggles, custom summaries and its top-N
    /// filter (show the top N values of a row/column field by a data field).
    /// </summary>
    public partial class cPivotSales_UC
    {
        #region Import queries
        private long? UserCompanyCode
        {
            // The current user is cast to EmployeeDataRow; any other user type throws here, before
            // a query is built.
            get { return ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode; }
        }

        /// <summary>Receipt lines sold before the span already loaded (see ImportReceiptHeaderQuery2).</summary>
        private RdbQuery ImportReceiptDetailQuery2()
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            // Strict less-than here and greater-than in the next query leave out lines dated
            // exactly bStart or bEnd.
            q.AddClause("SaleDate", EntityQueryOp.LT, bStart);
            return q;
        }

        /// <summary>Receipt lines sold after the span already loaded.</summary>
        private RdbQuery ImportReceiptDetailQuery3()
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            q.AddClause("SaleDate", EntityQueryOp.GT, bEnd);
            return q;
        }

        /// <summary>Receipt lines sold in the chosen range.</summary>
        private RdbQuery ImportReceiptDetailQuery4()
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            q.AddClause("SaleDate", EntityQueryOp.Between, mStart, mEnd);
            return q;
        }

        /// <summary>Sales orders completed in the chosen range, with their lines and payments.</summary>
        private RdbQuery ImportSOHeaderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(SOHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            q.AddClause("OrderCompleteDate", EntityQueryOp.Between, mStart, mEnd);
            // The spans bring each header's lines and payments along with the headers, so they are
            // in the manager without a separate fetch per order.
            q.AddSpan(EntityRelations.SOHeader_SODetail);
            q.AddSpan(EntityRelations.SOHeader_SOPayment);
            return q;
        }

        /// <summary>The lines of those sales orders.</summary>
        private RdbQuery ImportSoDetailQuery()
        {
            RdbQuery q = new RdbQuery(typeof(SODetail));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            // The completion date is on the header, so lines are chosen through a subquery on
            // their header's OrderCompleteDate; the company test stays on the line itself.
            RdbSubquery headers = q.AddSubquery(EntityRelations.SOHeader_SODetail);
            headers.AddClause("OrderCompleteDate", EntityQueryOp.Between, mStart, mEnd);
            return q;
        }

        /// <summary>Service orders completed in the chosen range.</summary>
        private RdbQuery ImportServiceHeaderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            q.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, mStart, mEnd);
            return q;
        }

        private RdbQuery ImportServiceDetailQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceDetail));
            // Both the company and the date are tested on the parent service header, so only lines
            // of this company's headers completed in range come back; the work and tender queries
            // below follow the same pattern.
            RdbSubquery headers = q.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            headers.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            headers.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, mStart, mEnd);
            return q;
        }

        private RdbQuery ImportServiceWorkQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceWork));
            RdbSubquery headers = q.AddSubquery(EntityRelations.ServiceHeader_ServiceWork);
            headers.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            headers.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, mStart, mEnd);
            return q;
        }

        private RdbQuery ImportServiceTenderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceTender));
            RdbSubquery headers = q.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            headers.AddClause("CompanyCode", EntityQueryOp.EQ, UserCompanyCode);
            headers.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, mStart, mEnd);
            return q;
        }
        #endregion

        #region Captions and layouts
        /// <summary>The item fields take the company's own captions.</summary>
        public void SetDescriptionLabels()
        {
            // Only captions change; FieldName, which CustomSummary and CustomEditValue match on,
            // stays the same.
            fieldDescription2.Caption = cCompany.Description2Label;
            fieldDescription3.Caption = cCompany.Description3Label;
            fieldDescription4.Caption = cCompany.Description4Label;
            fieldAttribute.Caption = cCompany.AttributeLabel;
            fieldAttribute2.Caption = cCompany.Attribute2Label;
            fieldUDF1.Caption = cCompany.UDF1Label;
            fieldUDF2.Caption = cCompany.UDF2Label;
            fieldUDF3.Caption = cCompany.UDF3Label;
            fieldUDF4.Caption = cCompany.UDF4Label;
            fieldUDF5.Caption = cCompany.UDF5Label;
            fieldCustomerUdf1.Caption = cCompany.CustUDF1Label;
            fieldCustomerUdf2.Caption = cCompany.CustUDF2Label;
            fieldCustomerUdf3.Caption = cCompany.CustUDF3Label;
            fieldCustomerUdf4.Caption = cCompany.CustUDF4Label;
            fieldCustomerUdf5.Caption = cCompany.CustUDF5Label;
            fieldCustomerUdf6.Caption = cCompany.CustUDF6Label;
            fieldCustomerUdf7.Caption = cCompany.CustUDF7Label;
            fieldCustomerUdf8.Caption = cCompany.CustUDF8Label;
        }

        /// <summary>The sales presets, in the order the load dialog lists them.</summary>
        private void SetupFactoryLayoutList()
        {
            // A new list on each call, so repeated setup never duplicates presets.
            factoryLayouts = new ArrayList();
            factoryLayouts.Add(PresetLayouts.Default.Sales_ByLocation);
        }
        #endregion

        #region Menu
        /// <summary>The scorecard (KPI) screens are not part of this program; the menu item says so.</summary>
        private void aMenuItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Scorecards are not available in this program.", "Generate Scorecard");
        }

        /// <summary>Each toggle flips one total and its caption offers the opposite next time.</summary>
        private void bMenuItem_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsView.ShowRowTotals = !pivotGridControl1.OptionsView.ShowRowTotals;
            // The caption is set after the flip, so it names the next action; e.g. totals go from
            // shown to hidden and the caption becomes "Show Row Totals".
            menuRowTotals.Caption = pivotGridControl1.OptionsView.ShowRowTotals ? "Hide Row Totals" : "Show Row Totals";
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsView.ShowRowGrandTotals = !pivotGridControl1.OptionsView.ShowRowGrandTotals;
            menuRowGrandTotals.Caption = pivotGridControl1.OptionsView.ShowRowGrandTotals ? "Hide Row Grand Totals" : "Show Row Grand Totals";
        }

        private void menuColumnTotals_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsView.ShowColumnTotals = !pivotGridControl1.OptionsView.ShowColumnTotals;
            menuColumnTotals.Caption = pivotGridControl1.OptionsView.ShowColumnTotals ? "Hide Column Totals" : "Show Column Totals";
        }

        private void menuColumnGrandTotals_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsView.ShowColumnGrandTotals = !pivotGridControl1.OptionsView.ShowColumnGrandTotals;
            menuColumnGrandTotals.Caption = pivotGridControl1.OptionsView.ShowColumnGrandTotals ? "Hide Column Grand Totals" : "Show Column Grand Totals";
        }

        /// <summary>The right-click menu: the four total toggles, each captioned for what it will do.</summary>
        private void pivotGridControl1_ShowMenu(object sender, PopupMenuShowingEventArgs e)
        {
            // Captions are recomputed from the current options each time the menu opens, so they
            // are correct whatever last set those options.
            menuColumnTotals.Caption = pivotGridControl1.OptionsView.ShowColumnTotals ? "Hide Column Totals" : "Show Column Totals";
            e.Menu.Items.Add(menuColumnTotals);
            menuColumnGrandTotals.Caption = pivotGridControl1.OptionsView.ShowColumnGrandTotals ? "Hide Column Grand Totals" : "Show Column Grand Totals";
            e.Menu.Items.Add(menuColumnGrandTotals);
            menuRowTotals.Caption = pivotGridControl1.OptionsView.ShowRowTotals ? "Hide Row Totals" : "Show Row Totals";
            e.Menu.Items.Add(menuRowTotals);
            menuRowGrandTotals.Caption = pivotGridControl1.OptionsView.ShowRowGrandTotals ? "Hide Row Grand Totals" : "Show Row Grand Totals";
            e.Menu.Items.Add(menuRowGrandTotals);
        }

        /// <summary>A right click closes an open top-N edit so the menu acts on the grid as shown.</summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) pivotGridControl1.Focus();
        }
        #endregion

        #region Grid events
        /// <summary>
        /// Custom summaries: margin % is the summed margin over the summed sales, average price and
        /// cost are the summed amounts over the units, and unit cost and price are averages.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            // Only fields set to a custom summary are computed here; the others keep the grid's
            // own summary.
            if (e.DataField.SummaryType != PivotSummaryType.Custom) return;
            decimal extPrice = 0m, margin = 0m, extCost = 0m, qty = 0m, value = 0m, count = 0m;
            // The drill-down source holds the underlying rows of the cell being summarized; every
            // total below is summed over them.
            IList rows = e.CreateDrillDownDataSource();
            for (int i = 0; i < rows.Count; i++)
            {
                PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                // Entries that are not drill-down rows are skipped and not counted, so they do not
                // pull an average down.
                if (row == null) continue;
                extPrice += cConvert.ToDecimal(row[fieldExtPrice.FieldName]);
                margin += cConvert.ToDecimal(row[fieldMargin.FieldName]);
                extCost += cConvert.ToDecimal(row[fieldExtCost.FieldName]);
                qty += cConvert.ToDecimal(row[fieldQuantity.FieldName]);
                value += cConvert.ToDecimal(row[e.DataField.FieldName]);
                count++;
            }
            // Ratios come from totals, not from averaging each row: sales of 100 and 50 with
            // margins of 30 and 10 give 40 / 150 = 0.2667. Any other custom field is the mean of
            // its own column, e.g. 4 and 6 give 5, and a zero denominator gives 0.
            if (e.DataField == fieldMarginPerc) e.CustomValue = extPrice == 0m ? 0m : margin / extPrice;
            else if (e.DataField == fieldAvgPrice) e.CustomValue = qty == 0m ? 0m : extPrice / qty;
            else if (e.DataField == fieldAvgCost) e.CustomValue = qty == 0m ? 0m : extCost / qty;
            else e.CustomValue = count == 0m ? 0m : value / count;
        }

        /// <summary>Cost fields show only to employees who may see item cost.</summary>
        private void pivotGridControl1_CustomEditValue(object sender, CustomEditValueEventArgs e)
        {
            // Employees allowed to see cost get the values untouched; for anyone else the listed
            // fields are blanked by FieldName, so renaming a caption does not reveal them.
            if (cEmployee.SeeItemCost) return;
            // A cell with no data field gets an empty name, which matches none of the cost fields.
            string name = e.DataField == null ? "" : e.DataField.FieldName;
            if (name == "Cost" || name == "ExtCost" || name == "AvgCost" || name == "Margin" || name == "MarginPerc") e.Value = null;
        }

        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Moving a field between areas changes which fields can be ranked or ranked by, so
            // both top-N lists are rebuilt.
            InitializeComboBoxes();
        }

        private void pivotGridControl1_FieldFilterChanged(object sender, PivotFieldEventArgs e)
        {
            // Marks the title as changed with one trailing asterisk; the EndsWith check stops
            // repeated filter changes from stacking more, so "Sales" becomes "Sales*" and stays
            // "Sales*".
            mLayoutName.Text = mLayoutName.Text.EndsWith("*") ? mLayoutName.Text : mLayoutName.Text + "*";
        }
        #endregion

        #region Top values
        /// <summary>The top-N choices: the row and column fields, and the data fields to rank them by.</summary>
        private void InitializeComboBoxes()
        {
            // Both lists are rebuilt from scratch; hidden fields and fields in the filter area are
            // left out.
            icbField.Properties.Items.Clear();
            icbField2.Properties.Items.Clear();
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                if (!field.Visible) continue;
                // Row and column fields are the ones that can be ranked; data fields are what they
                // are ranked by.
                if (field.Area == PivotArea.RowArea || field.Area == PivotArea.ColumnArea) icbField.Properties.Items.Add(field.Caption);
                else if (field.Area == PivotArea.DataArea) icbField2.Properties.Items.Add(field.Caption);
            }
        }

        private PivotGridField FieldByCaption(object pCaption)
        {
            // Convert.ToString turns a missing selection (null) into "", which normally matches no
            // caption, so the method returns null.
            string caption = Convert.ToString(pCaption);
            // The first visible field with the caption wins, so duplicate captions always resolve
            // to the earlier field.
            foreach (PivotGridField field in pivotGridControl1.Fields)
                if (field.Visible && field.Caption == caption) return field;
            return null;
        }

        /// <summary>Ranks the chosen field's values by the chosen data field, largest first, and keeps the top N.</summary>
        private void icbField_Process()
        {
            PivotGridField field = FieldByCaption(icbField.EditValue);
            PivotGridField dataField = FieldByCaption(icbField2.EditValue);
            // Nothing happens without a field to rank or with the feature switched off; a missing
            // data field is allowed and only skips the re-sort.
            if (field == null || !ceEnableTop.Checked) return;
            if (dataField != null)
            {
                // Sorting the field in descending order by the data field's summary puts the
                // largest values first, so the top-N limit applied next keeps the biggest.
                field.SortBySummaryInfo.Field = dataField;
                field.SortOrder = PivotSortOrder.Descending;
            }
            SetFieldTop();
        }

        /// <summary>Shows every value of every field again.</summary>
        private void icbField_ProcessClear()
        {
            // Every field is reset, not just the selected one, so limits left on fields chosen
            // earlier are cleared too; the summary sort set by icbField_Process is left in place.
            foreach (PivotGridField field in pivotGridControl1.Fields)
            {
                // A TopValueCount of zero shows all values, which is the grid's unfiltered state.
                field.TopValueCount = 0;
                field.TopValueShowOthers = false;
            }
        }

        private void SetFieldTop()
        {
            PivotGridField field = FieldByCaption(icbField.EditValue);
            if (field == null || !ceEnableTop.Checked) return;
            // The spin value becomes the count, e.g. 10 keeps the ten largest; with show-others
            // on, the remaining values are grouped into one extra item.
            field.TopValueCount = Convert.ToInt32(seTop.Value);
            field.TopValueShowOthers = ceTopValuesShowOthers.Checked;
        }

        private void ceEnableTop_CheckedChanged(object sender, EventArgs e)
        {
            // Switching on reapplies the current selections; switching off clears the limits on
            // all fields.
            if (ceEnableTop.Checked) icbField_Process(); else icbField_ProcessClear();
        }

        /// <summary>
        /// Changing the show-others option or the count only reapplies the limit; the sort stays as
        /// it was.
        /// </summary>
        private void ceTopValuesShowOthers_CheckedChanged(object sender, EventArgs e) { SetFieldTop(); }

        private void seTop_EditValueChanged(object sender, EventArgs e) { SetFieldTop(); }

        private void icbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate batch the sort and top-N changes so the grid recalculates
            // once; a change to either list reruns the whole process because the sort needs both
            // the field and the data field.
            pivotGridControl1.BeginUpdate();
            icbField_Process();
            pivotGridControl1.EndUpdate();
        }

        private void icbField2_SelectedIndexChanged(object sender, EventArgs e)
        {
            pivotGridControl1.BeginUpdate();
            icbField_Process();
            pivotGridControl1.EndUpdate();
        }
        #endregion
    }
}
