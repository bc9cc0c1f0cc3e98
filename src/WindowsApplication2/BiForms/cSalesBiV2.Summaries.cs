/*
 * Computes custom pivot-grid summaries for sales figures and drives the grid's top-N display. The
 * CustomSummary handler handles only fields whose summary type is Custom. It rebuilds each cell's
 * value from the cell's drill-down rows: margin percent, discount percent, and store credit
 * counted once per customer code. The remaining handlers keep the top-N settings in step. icbField
 * picks the field to limit, icbField2 picks the field whose summary drives the sort, seTop holds
 * the count and ceTopValuesShowOthers says whether to show the rest. ceEnableTop switches all of
 * this on, and when it is off every field is cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using System.Collections;
using DevExpress.XtraPivotGrid;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraPivotGrid.Data;

namespace WindowsApplication2.BiForms
{
    public partial class cSalesBiV2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each branch below calls e.CreateDrillDownDataSource() to get the source rows behind the
        /// current cell. It sums columns from those rows and writes the result to e.CustomValue.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            string mFieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                #region Set Margin%

                if (e.DataField == fieldMarginPerc)
                {
                    string mExtPrice = fieldRecExtPrice.FieldName;
                    string mMargin = fieldMargin.FieldName;

                    decimal mSumExtPrice = 0;
                    decimal mSumMargin = 0;
                    decimal mAvgPerc = 0;
                    decimal mCount = 0;

                    // The percent is a ratio of the sums, not an average of per-row percents, so
                    // large sales weigh more.
                    IList mDrilldowndata = e.CreateDrillDownDataSource();

                    Hashtable htCustomer = new Hashtable();
                    for (int i = 0; i < mDrilldowndata.Count; i++)
                    {
                        PivotDrillDownDataRow mDrilldownRow = mDrilldowndata[i] as PivotDrillDownDataRow;

                        object mCustomerObj = mDrilldownRow[mFieldName];

                        object mCol0 = mDrilldownRow[mExtPrice];
                        object mCol1 = mDrilldownRow[mMargin];

                        decimal mColVal0 = cConvert.ToDecimal(mCol0);
                        decimal mColVal1 = cConvert.ToDecimal(mCol1);

                        mSumExtPrice += mColVal0;
                        mSumMargin += mColVal1;

                        mCount += 1;
                    }

                    // With no rows the result stays 0.
                    if (mCount != 0)
                    {
                        try
                        {
                            // If the extended-price total is zero, decimal division throws
                            // DivideByZeroException, the empty catch swallows it, and 0 is
                            // reported. Example: prices 100 and 300 with margins 20 and 30 give 50
                            // / 400 = 0.125, shown as 12.5.
                            mAvgPerc = mSumMargin / mSumExtPrice;

                            mAvgPerc *= 100;
                            // Math.Round on a decimal rounds midpoints to even by default.
                            mAvgPerc = Math.Round(mAvgPerc, 2);
                        }
                        catch
                        {
                        }
                    }

                    e.CustomValue = mAvgPerc;
                }

                #endregion

                #region Set Discount%

                if (e.DataField == fieldRecDiscPerc)
                {
                    string mOrigPrice = fieldRecExtOrigPrice.FieldName;
                    string mDiscAmt = fieldRecDiscAmt.FieldName;

                    decimal mSumOrigPrice = 0;
                    decimal mSumDiscAmt = 0;
                    decimal mAvgPerc = 0;
                    int mCount = 0;

                    // Uses the same ratio-of-sums method as the margin branch, but with discount
                    // amount over original extended price.
                    IList mDrilldowndata = e.CreateDrillDownDataSource();

                    Hashtable htCustomer = new Hashtable();
                    for (int i = 0; i < mDrilldowndata.Count; i++)
                    {
                        PivotDrillDownDataRow mDrilldownRow = mDrilldowndata[i] as PivotDrillDownDataRow;

                        object mCol0 = mDrilldownRow[mOrigPrice];
                        object mCol1 = mDrilldownRow[mDiscAmt];

                        decimal mColVal0 = cConvert.ToDecimal(mCol0);
                        decimal mColVal1 = cConvert.ToDecimal(mCol1);

                        mSumOrigPrice += mColVal0;
                        mSumDiscAmt += mColVal1;

                        mCount++;
                    }

                    if (mCount > 0)
                    {
                        // A zero or negative original-price total leaves the result at 0 instead
                        // of dividing. Example: originals 200 and 50 with discounts 20 and 5 give
                        // 25 / 250 = 10.00.
                        if (mSumOrigPrice > 0)
                        {
                            try
                            {
                                mAvgPerc = mSumDiscAmt / mSumOrigPrice;

                                mAvgPerc *= 100;
                                mAvgPerc = Math.Round(mAvgPerc, 2);
                            }
                            catch
                            {
                            }
                        }
                    }

                    e.CustomValue = mAvgPerc;
                }

                #endregion

                // Store credit is held per customer and repeated on each of that customer's rows,
                // so each customer code's credit is counted once. Only the value from its first
                // row is used.
                if (e.DataField == fieldStoreCredit)
                {
                    decimal mStoreCredit = 0;

                    // If a conversion throws partway through, the credit summed so far is still
                    // reported.
                    try
                    {
                        List<long> mList = new List<long>();

                        IList mDrilldowndata = e.CreateDrillDownDataSource();

                        Hashtable htCustomer = new Hashtable();
                        for (int i = 0; i < mDrilldowndata.Count; i++)
                        {
                            PivotDrillDownDataRow mDrilldownRow = mDrilldowndata[i] as PivotDrillDownDataRow;

                            object mCol0 = mDrilldownRow["StoreCredit"];
                            object mCol1 = mDrilldownRow["CustomerCode"];

                            decimal mColVal0 = cConvert.ToDecimal(mCol0);
                            long mColVal1 = cConvert.ToInt64(mCol1);


                            // Example: rows (customer 7, 40), (customer 7, 40), (customer 9, 10)
                            // give 50, not 90.
                            if (!mList.Contains(mColVal1))
                            {
                                mList.Add(mColVal1);

                                mStoreCredit += mColVal0;
                            }
                        }
                    }
                    catch
                    {
                    }

                    e.CustomValue = mStoreCredit;
                }
            }
        }

        /// <summary>
        /// Reapplies the new count to the selected field.
        /// </summary>
        private void seTop_EditValueChanged(object sender, EventArgs e)
        {
            SetFieldTop();
        }

        private void icbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate wrap the changes to all fields so the grid lays itself out
            // once rather than once per field.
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

        /// <summary>
        /// Only the field chosen in icbField keeps a sort and a top-N count. Every other field is
        /// cleared, so at most one field is limited at a time.
        /// </summary>
        private void icbField_Process()
        {
            if (this.ceEnableTop.Checked)
            {

                try
                {
                    // An exception, such as a failed cast of a combo value, stops the loop
                    // silently. Fields already visited keep their new settings.
                    foreach (PivotGridField f in this.pivotGridControl1.Fields)
                    {
                        if (f == (PivotGridField)icbField.EditValue)
                        {
                            // Sorts this field's values by the summary of the field chosen in
                            // icbField2, so the top N follows that measure.
                            f.SortBySummaryInfo.Field = (PivotGridField)this.icbField2.EditValue;

                            //Set how many rows to show - just rows
                            seTop.Properties.MaxValue = ((object[])f.GetUniqueValues()).Length;

                            // Applies seTop's count and the show-others flag to this field.
                            SetFieldTop();
                        }
                        else
                        {
                            f.SortBySummaryInfo.Field = null;
                            f.TopValueCount = 0;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                icbField_ProcessClear();
            }
        }

        /// <summary>
        /// Removes summary sorting and top-N limits from every field. A TopValueCount of 0 shows
        /// all values.
        /// </summary>
        private void icbField_ProcessClear()
        {
            try
            {
                foreach (PivotGridField f in this.pivotGridControl1.Fields)
                {
                    f.SortBySummaryInfo.Field = null;
                    f.TopValueCount = 0;
                }
            }
            catch
            {
            }
        }

        private void ceTopValuesShowOthers_CheckedChanged(object sender, EventArgs e)
        {
            SetFieldTop();
        }

        /// <summary>
        /// Returns without change when no field is selected. When top values are disabled, it
        /// clears all fields instead.
        /// </summary>
        private void SetFieldTop()
        {
            if (this.ceEnableTop.Checked)
            {
                PivotGridField f = icbField.EditValue as PivotGridField;
                if (f == null) return;
                f.TopValueCount = Convert.ToInt32(seTop.Value);
                f.TopValueShowOthers = ceTopValuesShowOthers.Checked;
            }
            else
            {
                icbField_ProcessClear();
            }
        }

        /// <summary>
        /// Adds one item per field, with the caption as text, the field itself as the value and no
        /// image (-1). It then selects the last item.
        /// </summary>
        private void InitComboBoxes()
        {
            foreach (PivotGridField f in this.pivotGridControl1.Fields)
                icbField.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(f.Caption.ToString(), f, -1));
            icbField.SelectedIndex = icbField.Properties.Items.Count - 1;
        }

        /// <summary>
        /// Calls InitializeComboBoxes each time a field is moved to another area of the grid.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            InitializeComboBoxes();
        }

        /// <summary>
        /// Turning the option on applies the current combo and spin settings. Turning it off clears
        /// every field.
        /// </summary>
        private void ceEnableTop_CheckedChanged(object sender, EventArgs e)
        {
            if (ceEnableTop.Checked)
            {
                icbField_Process();
            }
            else
            {
                icbField_ProcessClear();
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
