/*
 * Drives the column-mapping and conversion steps of a vendor import wizard form. It shows one
 * mapping row (grid column, field editor, label) for each imported column, and pre-selects field
 * names when the first imported row holds known header text. It then turns every data row into a
 * cDataImportVendor using the user's column-to-field choices, and marks each record as matched to
 * an existing vendor or needing creation. The steps share form state: mImportData is the input,
 * mHeaderRow is set by CheckFirstRow and read by CreateConvertTable, mConvertData feeds
 * LoadConfirmTable, and mConfirmData is read by ProcessImportItems, so they must run in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Wizards
{
    public partial class xVendorImportWizard : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// Sets the visibility of the 30 mapping slots from TempSettings.Default.aColCount. Each
        /// slot is a grid column, a mapping editor and a label, and all three are switched
        /// together. Every slot is set explicitly to shown or hidden, so calling this again after
        /// the count changes also hides slots that an earlier call showed. The checks are
        /// independent of each other, so their top-down order has no effect on the result.
        /// </summary>
        private void MakeColVisible()
        {
            // Slot N is shown when colDataStatus >= N, which means aColCount >= N - 1. For
            // example, aColCount = 5 gives colDataStatus = 6, so slots 01 to 06 are shown and 07
            // to 30 are hidden. A count of 29 or more shows all 30 slots.
            int colDataStatus = TempSettings.Default.aColCount + 1;
            // Slot 30 has the highest threshold, so it is the first to disappear as the column
            // count falls.
            if (colDataStatus < 30)
            {
                this.colCol30.Visible = false;
                this.mCol30Edit.Visible = false;
                this.labelCol30.Visible = false;
            }
            else
            {
                this.colCol30.Visible = true;
                this.mCol30Edit.Visible = true;
                this.labelCol30.Visible = true;
            }
            if (colDataStatus < 29)
            {
                this.colCol29.Visible = false;
                this.mCol29Edit.Visible = false;
                this.labelCol29.Visible = false;
            }
            else
            {
                this.colCol29.Visible = true;
                this.mCol29Edit.Visible = true;
                this.labelCol29.Visible = true;
            }
            if (colDataStatus < 28)
            {
                this.colCol28.Visible = false;
                this.mCol28Edit.Visible = false;
                this.labelCol28.Visible = false;
            }
            else
            {
                this.colCol28.Visible = true;
                this.mCol28Edit.Visible = true;
                this.labelCol28.Visible = true;
            }
            if (colDataStatus < 27)
            {
                this.colCol27.Visible = false;
                this.mCol27Edit.Visible = false;
                this.labelCol27.Visible = false;
            }
            else
            {
                this.colCol27.Visible = true;
                this.mCol27Edit.Visible = true;
                this.labelCol27.Visible = true;
            }
            if (colDataStatus < 26)
            {
                this.colCol26.Visible = false;
                this.mCol26Edit.Visible = false;
                this.labelCol26.Visible = false;
            }
            else
            {
                this.colCol26.Visible = true;
                this.mCol26Edit.Visible = true;
                this.labelCol26.Visible = true;
            }
            if (colDataStatus < 25)
            {
                this.colCol25.Visible = false;
                this.mCol25Edit.Visible = false;
                this.labelCol25.Visible = false;
            }
            else
            {
                this.colCol25.Visible = true;
                this.mCol25Edit.Visible = true;
                this.labelCol25.Visible = true;
            }
            if (colDataStatus < 24)
            {
                this.colCol24.Visible = false;
                this.mCol24Edit.Visible = false;
                this.labelCol24.Visible = false;
            }
            else
            {
                this.colCol24.Visible = true;
                this.mCol24Edit.Visible = true;
                this.labelCol24.Visible = true;
            }
            if (colDataStatus < 23)
            {
                this.colCol23.Visible = false;
                this.mCol23Edit.Visible = false;
                this.labelCol23.Visible = false;
            }
            else
            {
                this.colCol23.Visible = true;
                this.mCol23Edit.Visible = true;
                this.labelCol23.Visible = true;
            }
            if (colDataStatus < 22)
            {
                this.colCol22.Visible = false;
                this.mCol22Edit.Visible = false;
                this.labelCol22.Visible = false;
            }
            else
            {
                this.colCol22.Visible = true;
                this.mCol22Edit.Visible = true;
                this.labelCol22.Visible = true;
            }
            if (colDataStatus < 21)
            {
                this.colCol21.Visible = false;
                this.mCol21Edit.Visible = false;
                this.labelCol21.Visible = false;
            }
            else
            {
                this.colCol21.Visible = true;
                this.mCol21Edit.Visible = true;
                this.labelCol21.Visible = true;
            }
            if (colDataStatus < 20)
            {
                this.colCol20.Visible = false;
                this.mCol20Edit.Visible = false;
                this.labelCol20.Visible = false;
            }
            else
            {
                this.colCol20.Visible = true;
                this.mCol20Edit.Visible = true;
                this.labelCol20.Visible = true;
            }
            if (colDataStatus < 19)
            {
                this.colCol19.Visible = false;
                this.mCol19Edit.Visible = false;
                this.labelCol19.Visible = false;
            }
            else
            {
                this.colCol19.Visible = true;
                this.mCol19Edit.Visible = true;
                this.labelCol19.Visible = true;
            }
            if (colDataStatus < 18)
            {
                this.colCol18.Visible = false;
                this.mCol18Edit.Visible = false;
                this.labelCol18.Visible = false;
            }
            else
            {
                this.colCol18.Visible = true;
                this.mCol18Edit.Visible = true;
                this.labelCol18.Visible = true;
            }
            if (colDataStatus < 17)
            {
                this.colCol17.Visible = false;
                this.mCol17Edit.Visible = false;
                this.labelCol17.Visible = false;
            }
            else
            {
                this.colCol17.Visible = true;
                this.mCol17Edit.Visible = true;
                this.labelCol17.Visible = true;
            }
            if (colDataStatus < 16)
            {
                this.colCol16.Visible = false;
                this.mCol16Edit.Visible = false;
                this.labelCol16.Visible = false;
            }
            else
            {
                this.colCol16.Visible = true;
                this.mCol16Edit.Visible = true;
                this.labelCol16.Visible = true;
            }
            if (colDataStatus < 15)
            {
                this.colCol15.Visible = false;
                this.mCol15Edit.Visible = false;
                this.labelCol15.Visible = false;
            }
            else
            {
                this.colCol15.Visible = true;
                this.mCol15Edit.Visible = true;
                this.labelCol15.Visible = true;
            }
            if (colDataStatus < 14)
            {
                this.colCol14.Visible = false;
                this.mCol14Edit.Visible = false;
                this.labelCol14.Visible = false;
            }
            else
            {
                this.colCol14.Visible = true;
                this.mCol14Edit.Visible = true;
                this.labelCol14.Visible = true;
            }
            if (colDataStatus < 13)
            {
                this.colCol13.Visible = false;
                this.mCol13Edit.Visible = false;
                this.labelCol13.Visible = false;
            }
            else
            {
                this.colCol13.Visible = true;
                this.mCol13Edit.Visible = true;
                this.labelCol13.Visible = true;
            }
            if (colDataStatus < 12)
            {
                this.colCol12.Visible = false;
                this.mCol12Edit.Visible = false;
                this.labelCol12.Visible = false;
            }
            else
            {
                this.colCol12.Visible = true;
                this.mCol12Edit.Visible = true;
                this.labelCol12.Visible = true;
            }
            if (colDataStatus < 11)
            {
                this.colCol11.Visible = false;
                this.mCol11Edit.Visible = false;
                this.labelCol11.Visible = false;
            }
            else
            {
                this.colCol11.Visible = true;
                this.mCol11Edit.Visible = true;
                this.labelCol11.Visible = true;
            }
            if (colDataStatus < 10)
            {
                this.colCol10.Visible = false;
                this.mCol10Edit.Visible = false;
                this.labelCol10.Visible = false;
            }
            else
            {
                this.colCol10.Visible = true;
                this.mCol10Edit.Visible = true;
                this.labelCol10.Visible = true;
            }
            if (colDataStatus < 9)
            {
                this.colCol09.Visible = false;
                this.mCol09Edit.Visible = false;
                this.labelCol09.Visible = false;
            }
            else
            {
                this.colCol09.Visible = true;
                this.mCol09Edit.Visible = true;
                this.labelCol09.Visible = true;
            }
            if (colDataStatus < 8)
            {
                this.colCol08.Visible = false;
                this.mCol08Edit.Visible = false;
                this.labelCol08.Visible = false;
            }
            else
            {
                this.colCol08.Visible = true;
                this.mCol08Edit.Visible = true;
                this.labelCol08.Visible = true;
            }
            if (colDataStatus < 7)
            {
                this.colCol07.Visible = false;
                this.mCol07Edit.Visible = false;
                this.labelCol07.Visible = false;
            }
            else
            {
                this.colCol07.Visible = true;
                this.mCol07Edit.Visible = true;
                this.labelCol07.Visible = true;
            }
            if (colDataStatus < 6)
            {
                this.colCol06.Visible = false;
                this.mCol06Edit.Visible = false;
                this.labelCol06.Visible = false;
            }
            else
            {
                this.colCol06.Visible = true;
                this.mCol06Edit.Visible = true;
                this.labelCol06.Visible = true;
            }
            if (colDataStatus < 5)
            {
                this.colCol05.Visible = false;
                this.mCol05Edit.Visible = false;
                this.labelCol05.Visible = false;
            }
            else
            {
                this.colCol05.Visible = true;
                this.mCol05Edit.Visible = true;
                this.labelCol05.Visible = true;
            }
            if (colDataStatus < 4)
            {
                this.colCol04.Visible = false;
                this.mCol04Edit.Visible = false;
                this.labelCol04.Visible = false;
            }
            else
            {
                this.colCol04.Visible = true;
                this.mCol04Edit.Visible = true;
                this.labelCol04.Visible = true;
            }
            if (colDataStatus < 3)
            {
                this.colCol03.Visible = false;
                this.mCol03Edit.Visible = false;
                this.labelCol03.Visible = false;
            }
            else
            {
                this.colCol03.Visible = true;
                this.mCol03Edit.Visible = true;
                this.labelCol03.Visible = true;
            }
            if (colDataStatus < 2)
            {
                this.colCol02.Visible = false;
                this.mCol02Edit.Visible = false;
                this.labelCol02.Visible = false;
            }
            else
            {
                this.colCol02.Visible = true;
                this.mCol02Edit.Visible = true;
                this.labelCol02.Visible = true;
            }
            // Slot 01 is hidden only when colDataStatus is below 1, that is, when aColCount is -1
            // or less; a count of 0 still shows one slot.
            if (colDataStatus < 1)
            {
                this.colCol01.Visible = false;
                this.mCol01Edit.Visible = false;
                this.labelCol01.Visible = false;
            }
            else
            {
                this.colCol01.Visible = true;
                this.mCol01Edit.Visible = true;
                this.labelCol01.Visible = true;
            }
            
        }

        /// <summary>
        /// Pre-fills the mapping editors from the first imported row when its cells look like
        /// header text. Each non-null cell is trimmed and tested against the known simple column
        /// names. On a match, the trimmed text goes into the editor of the same column number. A
        /// cell that does not match leaves its editor unchanged, so earlier choices survive.
        /// Nothing happens when mImportData is empty. All 30 cells are checked, including those
        /// whose slots MakeColVisible has hidden.
        /// </summary>
        private void CheckFirstRow()
        {
            // Only row 0 is examined, because a header row can only be the first one.
            if (mImportData.Count > 0)
            {
                cDataImportData aData = mImportData[0];
                // The null check comes before Trim, so a missing cell is skipped instead of
                // throwing.
                if (aData.Col01 != null)
                {
                    // The test has a side effect: a hit also ticks mHeaderRow. That later makes
                    // CreateConvertTable skip row 0.
                    if (mColNamesSimpleContains(aData.Col01.Trim()))
                        this.mCol01Edit.Text = aData.Col01.Trim();
                }
                if (aData.Col02 != null)
                {
                    if (mColNamesSimpleContains(aData.Col02.Trim()))
                        this.mCol02Edit.Text = aData.Col02.Trim();
                }
                if (aData.Col03 != null)
                {
                    if (mColNamesSimpleContains(aData.Col03.Trim()))
                        this.mCol03Edit.Text = aData.Col03.Trim();
                }
                if (aData.Col04 != null)
                {
                    if (mColNamesSimpleContains(aData.Col04.Trim()))
                        this.mCol04Edit.Text = aData.Col04.Trim();
                }
                if (aData.Col05 != null)
                {
                    if (mColNamesSimpleContains(aData.Col05.Trim()))
                        this.mCol05Edit.Text = aData.Col05.Trim();
                }
                if (aData.Col06 != null)
                {
                    if (mColNamesSimpleContains(aData.Col06.Trim()))
                        this.mCol06Edit.Text = aData.Col06.Trim();
                }
                if (aData.Col07 != null)
                {
                    if (mColNamesSimpleContains(aData.Col07.Trim()))
                        this.mCol07Edit.Text = aData.Col07.Trim();
                }
                if (aData.Col08 != null)
                {
                    if (mColNamesSimpleContains(aData.Col08.Trim()))
                        this.mCol08Edit.Text = aData.Col08.Trim();
                }
                if (aData.Col09 != null)
                {
                    if (mColNamesSimpleContains(aData.Col09.Trim()))
                        this.mCol09Edit.Text = aData.Col09.Trim();
                }
                if (aData.Col10 != null)
                {
                    if (mColNamesSimpleContains(aData.Col10.Trim()))
                        this.mCol10Edit.Text = aData.Col10.Trim();
                }
                if (aData.Col11 != null)
                {
                    if (mColNamesSimpleContains(aData.Col11.Trim()))
                        this.mCol11Edit.Text = aData.Col11.Trim();
                }
                if (aData.Col12 != null)
                {
                    if (mColNamesSimpleContains(aData.Col12.Trim()))
                        this.mCol12Edit.Text = aData.Col12.Trim();
                }
                if (aData.Col13 != null)
                {
                    if (mColNamesSimpleContains(aData.Col13.Trim()))
                        this.mCol13Edit.Text = aData.Col13.Trim();
                }
                if (aData.Col14 != null)
                {
                    if (mColNamesSimpleContains(aData.Col14.Trim()))
                        this.mCol14Edit.Text = aData.Col14.Trim();
                }
                if (aData.Col15 != null)
                {
                    if (mColNamesSimpleContains(aData.Col15.Trim()))
                        this.mCol15Edit.Text = aData.Col15.Trim();
                }
                if (aData.Col16 != null)
                {
                    if (mColNamesSimpleContains(aData.Col16.Trim()))
                        this.mCol16Edit.Text = aData.Col16.Trim();
                }
                if (aData.Col17 != null)
                {
                    if (mColNamesSimpleContains(aData.Col17.Trim()))
                        this.mCol17Edit.Text = aData.Col17.Trim();
                }
                if (aData.Col18 != null)
                {
                    if (mColNamesSimpleContains(aData.Col18.Trim()))
                        this.mCol18Edit.Text = aData.Col18.Trim();
                }
                if (aData.Col19 != null)
                {
                    if (mColNamesSimpleContains(aData.Col19.Trim()))
                        this.mCol19Edit.Text = aData.Col19.Trim();
                }
                if (aData.Col20 != null)
                {
                    if (mColNamesSimpleContains(aData.Col20.Trim()))
                        this.mCol20Edit.Text = aData.Col20.Trim();
                }
                if (aData.Col21 != null)
                {
                    if (mColNamesSimpleContains(aData.Col21.Trim()))
                        this.mCol21Edit.Text = aData.Col21.Trim();
                }
                if (aData.Col22 != null)
                {
                    if (mColNamesSimpleContains(aData.Col22.Trim()))
                        this.mCol22Edit.Text = aData.Col22.Trim();
                }
                if (aData.Col23 != null)
                {
                    if (mColNamesSimpleContains(aData.Col23.Trim()))
                        this.mCol23Edit.Text = aData.Col23.Trim();
                }
                if (aData.Col24 != null)
                {
                    if (mColNamesSimpleContains(aData.Col24.Trim()))
                        this.mCol24Edit.Text = aData.Col24.Trim();
                }
                if (aData.Col25 != null)
                {
                    if (mColNamesSimpleContains(aData.Col25.Trim()))
                        this.mCol25Edit.Text = aData.Col25.Trim();
                }
                if (aData.Col26 != null)
                {
                    if (mColNamesSimpleContains(aData.Col26.Trim()))
                        this.mCol26Edit.Text = aData.Col26.Trim();
                }
                if (aData.Col27 != null)
                {
                    if (mColNamesSimpleContains(aData.Col27.Trim()))
                        this.mCol27Edit.Text = aData.Col27.Trim();
                }
                if (aData.Col28 != null)
                {
                    if (mColNamesSimpleContains(aData.Col28.Trim()))
                        this.mCol28Edit.Text = aData.Col28.Trim();
                }
                if (aData.Col29 != null)
                {
                    if (mColNamesSimpleContains(aData.Col29.Trim()))
                        this.mCol29Edit.Text = aData.Col29.Trim();
                }
                if (aData.Col30 != null)
                {
                    if (mColNamesSimpleContains(aData.Col30.Trim()))
                        this.mCol30Edit.Text = aData.Col30.Trim();
                }

            }
        }
        /// <summary>
        /// Returns whether the trimmed cell text is an exact entry in mColNamesSimple. On a hit it
        /// sets mHeaderRow.Checked to true. It never sets the box back to false, so a single
        /// matching cell anywhere in the first row marks the whole row as a header. An earlier tick
        /// stays set even if later cells do not match.
        /// </summary>
        private bool mColNamesSimpleContains(string colName)
        {
            bool rc = false;
            rc = mColNamesSimple.Contains(colName);
            if (rc)
                mHeaderRow.Checked = true;
            return rc;
        }

        /// <summary>
        /// Builds mConvertData, one cDataImportVendor per imported data row. Each field is filled
        /// from the column the user mapped to it, and the record is classified against the vendors
        /// already stored. It loads every vendor into memory once and scans that list for each row.
        /// It collects distinct vendor names in two lists, those found and those to create, and
        /// shows their counts in the two text boxes. It needs mImportData and the mapping editors
        /// to be set up first. It runs on the UI thread and shows panelProcessing while it works.
        /// </summary>
        private void CreateConvertTable()
        {
            // Start time, used only for the elapsed-time trace at the end of the method.
            DateTime tempStarted = DateTime.Now;
            this.panelProcessing.Visible = true;
            // Refresh repaints the processing panel right away, so it appears before the long loop
            // below takes over the thread.
            this.panelProcessing.Refresh();

            mConvertData = new List<cDataImportVendor>();

            //
            // get all vendor records in memory
            //
            mVendor = new EntityList<Vendor>();
            // Every vendor is loaded up front, so the lookup for each row below is an in-memory
            // search and not a database query. This keeps the cost at one fetch plus one list scan
            // per row.
            mVendor.ReplaceRange(cVendor.getAll(mPersMgr));

            // Both name lists are recreated on every run, so the counts shown reflect only the
            // current conversion.
            vendorNamesToCreate = new System.Collections.ArrayList();
            vendorNamesFound = new System.Collections.ArrayList();

            // When mHeaderRow is ticked, row 0 is treated as a header and skipped. For example,
            // with 10 imported rows and the box ticked, rows 1 to 9 are converted, and the
            // progress call reports indexes 1 to 9 out of 10.
            int iStart = 0;
            if (mHeaderRow.Checked)
            {
                iStart = 1;
            }

            int iMax = mImportData.Count;
            for (int i = iStart; i < iMax; i++)
            {
                // Reports progress as the current row index against the total number of imported
                // rows, header included.
                SetProcessStatus("Processing....", i, iMax);

                // A fresh record is built for every row, so no field values carry over between
                // rows.
                cDataImportVendor aNewConvert = new cDataImportVendor();

                cDataImportData aImport = mImportData[i];

                // The selected value of each mapping editor is the target field name passed to
                // SetField. Columns whose editor has no selection are left out of the record. The
                // calls run in column order 01 to 30. A slot hidden by MakeColVisible still takes
                // part if its editor holds a value, for example one set earlier by CheckFirstRow.
                if (this.mCol01Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol01Edit.EditValue.ToString(), cString.Trim(aImport.Col01));
                }
                if (this.mCol02Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol02Edit.EditValue.ToString(), cString.Trim(aImport.Col02));
                }
                if (this.mCol03Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol03Edit.EditValue.ToString(), cString.Trim(aImport.Col03));
                }
                if (this.mCol04Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol04Edit.EditValue.ToString(), cString.Trim(aImport.Col04));
                }
                if (this.mCol05Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol05Edit.EditValue.ToString(), cString.Trim(aImport.Col05));
                }
                if (this.mCol06Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol06Edit.EditValue.ToString(), cString.Trim(aImport.Col06));
                }
                if (this.mCol07Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol07Edit.EditValue.ToString(), cString.Trim(aImport.Col07));
                }
                if (this.mCol08Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol08Edit.EditValue.ToString(), cString.Trim(aImport.Col08));
                }
                if (this.mCol09Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol09Edit.EditValue.ToString(), cString.Trim(aImport.Col09));
                }
                if (this.mCol10Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol10Edit.EditValue.ToString(), cString.Trim(aImport.Col10));
                }
                if (this.mCol11Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol11Edit.EditValue.ToString(), cString.Trim(aImport.Col11));
                }
                if (this.mCol12Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol12Edit.EditValue.ToString(), cString.Trim(aImport.Col12));
                }
                if (this.mCol13Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol13Edit.EditValue.ToString(), cString.Trim(aImport.Col13));
                }
                if (this.mCol14Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol14Edit.EditValue.ToString(), cString.Trim(aImport.Col14));
                }
                if (this.mCol15Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol15Edit.EditValue.ToString(), cString.Trim(aImport.Col15));
                }
                if (this.mCol16Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol16Edit.EditValue.ToString(), cString.Trim(aImport.Col16));
                }
                if (this.mCol17Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol17Edit.EditValue.ToString(), cString.Trim(aImport.Col17));
                }
                if (this.mCol18Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol18Edit.EditValue.ToString(), cString.Trim(aImport.Col18));
                }
                if (this.mCol19Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol19Edit.EditValue.ToString(), cString.Trim(aImport.Col19));
                }
                if (this.mCol20Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol20Edit.EditValue.ToString(), cString.Trim(aImport.Col20));
                }
                if (this.mCol21Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol21Edit.EditValue.ToString(), cString.Trim(aImport.Col21));
                }
                if (this.mCol22Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol22Edit.EditValue.ToString(), cString.Trim(aImport.Col22));
                }
                if (this.mCol23Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol23Edit.EditValue.ToString(), cString.Trim(aImport.Col23));
                }
                if (this.mCol24Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol24Edit.EditValue.ToString(), cString.Trim(aImport.Col24));
                }
                if (this.mCol25Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol25Edit.EditValue.ToString(), cString.Trim(aImport.Col25));
                }
                if (this.mCol26Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol26Edit.EditValue.ToString(), cString.Trim(aImport.Col26));
                }
                if (this.mCol27Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol27Edit.EditValue.ToString(), cString.Trim(aImport.Col27));
                }
                if (this.mCol28Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol28Edit.EditValue.ToString(), cString.Trim(aImport.Col28));
                }
                if (this.mCol29Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol29Edit.EditValue.ToString(), cString.Trim(aImport.Col29));
                }
                if (this.mCol30Edit.EditValue != null)
                {
                    aNewConvert.SetField(this.mCol30Edit.EditValue.ToString(), cString.Trim(aImport.Col30));
                }

                // Only records with a non-empty Description are added to mConvertData, so only
                // these reach the convert grid and, later, LoadConfirmTable. The vendor lookup
                // below still runs for every row.
                if (aNewConvert.Description != "")
                {
                    mConvertData.Add(aNewConvert);
                }

                #region Check for Vendor
                // The lookup is wrapped in a try with an empty catch. Any exception inside it
                // leaves this record's VendorCode and ConfirmCreate as they were, and the name is
                // not counted in either list.
                try
                {
                    bool foundVendor = false;
                    // The match is exact string equality between the vendor's Company and the
                    // record's trimmed Description, so differences in case or inner spacing count
                    // as different vendors.
                    Predicate<Vendor> findVendor = delegate(Vendor pVendor)
                    {
                        if (pVendor.Company == aNewConvert.Description.Trim())
                            return true;
                        else
                            return false;
                    };
                    // mVendor holds the in-memory snapshot loaded above. Vendors created later in
                    // the wizard are not in it until this method runs again.
                    Vendor match = mVendor.Find(findVendor);
                    if (match != null)
                    {
                        // A company-name match alone does not count. If the matched vendor has a
                        // null CompanyCode, foundVendor stays false and the row falls through
                        // to the create branch below.
                        if (match.CompanyCode != null)
                        {
                            foundVendor = true;
                            // The existing vendor's code is copied onto the record and creation is
                            // turned off, so this row will not appear in the confirm list.
                            aNewConvert.VendorCode = match.VendorCode;
                            aNewConvert.ConfirmCreate = false;
                            // The name lists hold distinct names, not rows. For example, three
                            // rows whose Description is "Acme" and which match a vendor add one
                            // entry, and the found count shows 1.
                            if (!vendorNamesFound.Contains(aNewConvert.Description))
                                vendorNamesFound.Add(aNewConvert.Description);
                        }
                    }
                    // Reached when no vendor has this company name, or when the match has a null
                    // CompanyCode. In both cases the record is marked for creation.
                    if (!foundVendor)
                    {
                        // Duplicates are skipped here too, so the to-create count is the number of
                        // distinct new vendor names.
                        if (!vendorNamesToCreate.Contains(aNewConvert.Description))
                            vendorNamesToCreate.Add(aNewConvert.Description);

                        // ConfirmCreate is the flag LoadConfirmTable filters on to build the
                        // confirmation list.
                        aNewConvert.ConfirmCreate = true;
                    }
                }
                catch
                {

                }
                #endregion
            }

            // The list is bound only after the loop finishes, so the grid is filled once with the
            // complete set of records.
            mConvertDataBS.DataSource = mConvertData;
            // Shows the distinct-name counts gathered in the loop: names to create in one box and
            // names already found in the other.
            this.textCustomerCreate.Text = vendorNamesToCreate.Count.ToString();
            this.textCustomerFound.Text = vendorNamesFound.Count.ToString();

            // The condition is the constant true, so the elapsed time is always written to the
            // trace output.
            IdeaBlade.Util.TraceFns.WriteLineIf(true, "Create Convert Table Time: " + Helper_Classes.cConvert.ToTimeDuration(DateTime.Now.Subtract(tempStarted)));

        }

        /// <summary>
        /// Builds mConfirmData from the records in mConvertData whose ConfirmCreate is true and
        /// binds it to the confirm grid. FindAll returns a new list, so later changes to
        /// mConvertData are not reflected until this runs again. It must run after
        /// CreateConvertTable, which creates mConvertData and sets the flags. If no record needs
        /// creating, the grid is bound to an empty list.
        /// </summary>
        private void LoadConfirmTable()
        {
            Predicate<cDataImportVendor> findItem = delegate(cDataImportVendor pData)
            {
                    if (pData.ConfirmCreate)
                        return true;
                    else
                        return false;
            };
            // The order of mConvertData is kept, so confirm rows appear in the same order as the
            // imported rows.
            mConfirmData = mConvertData.FindAll(findItem);
            mConfirmDataBS.DataSource = mConfirmData;
        }

        /// <summary>
        /// Starts the final import step. It shows the confirm-page processing panel, gives
        /// mImported a new empty list, and hands the work to ProcessCreateItems. When that returns,
        /// mImportedBS is bound to mImportErrorList. It expects LoadConfirmTable to have filled
        /// mConfirmData first.
        /// </summary>
        private void ProcessImportItems()
        {
            DateTime tempStarted = DateTime.Now;
            this.panelProcessing_Confirm.Visible = true;
            // Refresh makes the panel visible before ProcessCreateItems runs on the same thread.
            this.panelProcessing_Confirm.Refresh();

            // mImported is replaced on every call, so records from an earlier run are not carried
            // into this one.
            mImported = new List<cDataImportVendor>();

            int iMax = mConfirmData.Count;

            //
            // create vendors
            //
            ProcessCreateItems();

            // The result grid's binding source is pointed at mImportErrorList after
            // ProcessCreateItems returns, so the grid shows that list's contents from this run.
            this.mImportedBS.DataSource = mImportErrorList;
        }

    }
}
