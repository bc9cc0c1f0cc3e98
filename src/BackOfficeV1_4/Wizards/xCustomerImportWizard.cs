/*
 * Runs a customer import wizard on a DevExpress form over imported rows held in mImportData, where
 * each row carries up to 30 text cells. MakeColVisible shows as many column-mapping controls as a
 * stored setting asks for. CheckFirstRow fills the mapping editors from row 0 and can flag that
 * row as a header. CreateConvertTable then builds one cDataImportCustomer per row from the chosen
 * field names and splits customer ids into found and to-create. LoadConfirmTable and
 * ProcessImportItems work on that result, so the methods must run in this order: a header flag set
 * late changes which rows are converted, and ProcessImportItems reads the list LoadConfirmTable
 * builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;
using Model;

using CsvHelper;
using CsvHelper.Configuration;

using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Wizards
{
    public partial class xCustomerImportWizard : XtraForm
    {
        /// <summary>
        /// Shows the first colCount column slots and hides the rest, where colCount is the stored
        /// setting plus one; each slot toggles three controls together: its grid column, its
        /// mapping editor and its label. For example a setting of 4 gives colCount 5, so slots 01
        /// to 05 are shown and 06 to 30 are hidden.
        /// </summary>
        private void MakeColVisible()
        {
            // The plus one makes the setting value the index of the last visible slot rather than
            // a count: a setting of 0 still shows slot 01, and a setting of 29 or more shows all
            // 30 slots.
            int colCount = BackOfficeV1_4.Settings.TempSettings.Default.aColCount + 1;

            // Slot N is shown exactly when colCount is at least N, and the checks run from 30 down
            // to 1 independently of each other. Both branches assign Visible, so calling this
            // again after the setting drops hides slots that an earlier call had shown, instead of
            // only ever revealing more.
            if(colCount < 30)
            {
                colCol30.Visible = false;
                mCol30Edit.Visible = false;
                labelCol30.Visible = false;
            }
            else
            {
                colCol30.Visible = true;
                mCol30Edit.Visible = true;
                labelCol30.Visible = true;
            }
            if (colCount < 29)
            {
                colCol29.Visible = false;
                mCol29Edit.Visible = false;
                labelCol29.Visible = false;
            }
            else
            {
                colCol29.Visible = true;
                mCol29Edit.Visible = true;
                labelCol29.Visible = true;
            }
            if (colCount < 28)
            {
                colCol28.Visible = false;
                mCol28Edit.Visible = false;
                labelCol28.Visible = false;
            }
            else
            {
                colCol28.Visible = true;
                mCol28Edit.Visible = true;
                labelCol28.Visible = true;
            }
            if (colCount < 27)
            {
                colCol27.Visible = false;
                mCol27Edit.Visible = false;
                labelCol27.Visible = false;
            }
            else
            {
                colCol27.Visible = true;
                mCol27Edit.Visible = true;
                labelCol27.Visible = true;
            }
            if (colCount < 26)
            {
                colCol26.Visible = false;
                mCol26Edit.Visible = false;
                labelCol26.Visible = false;
            }
            else
            {
                colCol26.Visible = true;
                mCol26Edit.Visible = true;
                labelCol26.Visible = true;
            }
            if (colCount < 25)
            {
                colCol25.Visible = false;
                mCol25Edit.Visible = false;
                labelCol25.Visible = false;
            }
            else
            {
                colCol25.Visible = true;
                mCol25Edit.Visible = true;
                labelCol25.Visible = true;
            }
            if (colCount < 24)
            {
                colCol24.Visible = false;
                mCol24Edit.Visible = false;
                labelCol24.Visible = false;
            }
            else
            {
                colCol24.Visible = true;
                mCol24Edit.Visible = true;
                labelCol24.Visible = true;
            }
            if (colCount < 23)
            {
                colCol23.Visible = false;
                mCol23Edit.Visible = false;
                labelCol23.Visible = false;
            }
            else
            {
                colCol23.Visible = true;
                mCol23Edit.Visible = true;
                labelCol23.Visible = true;
            }
            if (colCount < 22)
            {
                colCol22.Visible = false;
                mCol22Edit.Visible = false;
                labelCol22.Visible = false;
            }
            else
            {
                colCol22.Visible = true;
                mCol22Edit.Visible = true;
                labelCol22.Visible = true;
            }
            if (colCount < 21)
            {
                colCol21.Visible = false;
                mCol21Edit.Visible = false;
                labelCol21.Visible = false;
            }
            else
            {
                colCol21.Visible = true;
                mCol21Edit.Visible = true;
                labelCol21.Visible = true;
            }
            if (colCount < 20)
            {
                colCol20.Visible = false;
                mCol20Edit.Visible = false;
                labelCol20.Visible = false;
            }
            else
            {
                colCol20.Visible = true;
                mCol20Edit.Visible = true;
                labelCol20.Visible = true;
            }
            if (colCount < 19)
            {
                colCol19.Visible = false;
                mCol19Edit.Visible = false;
                labelCol19.Visible = false;
            }
            else
            {
                colCol19.Visible = true;
                mCol19Edit.Visible = true;
                labelCol19.Visible = true;
            }
            if (colCount < 18)
            {
                colCol18.Visible = false;
                mCol18Edit.Visible = false;
                labelCol18.Visible = false;
            }
            else
            {
                colCol18.Visible = true;
                mCol18Edit.Visible = true;
                labelCol18.Visible = true;
            }
            if (colCount < 17)
            {
                colCol17.Visible = false;
                mCol17Edit.Visible = false;
                labelCol17.Visible = false;
            }
            else
            {
                colCol17.Visible = true;
                mCol17Edit.Visible = true;
                labelCol17.Visible = true;
            }
            if (colCount < 16)
            {
                colCol16.Visible = false;
                mCol16Edit.Visible = false;
                labelCol16.Visible = false;
            }
            else
            {
                colCol16.Visible = true;
                mCol16Edit.Visible = true;
                labelCol16.Visible = true;
            }
            if (colCount < 15)
            {
                colCol15.Visible = false;
                mCol15Edit.Visible = false;
                labelCol15.Visible = false;
            }
            else
            {
                colCol15.Visible = true;
                mCol15Edit.Visible = true;
                labelCol15.Visible = true;
            }
            if (colCount < 14)
            {
                colCol14.Visible = false;
                mCol14Edit.Visible = false;
                labelCol14.Visible = false;
            }
            else
            {
                colCol14.Visible = true;
                mCol14Edit.Visible = true;
                labelCol14.Visible = true;
            }
            if (colCount < 13)
            {
                colCol13.Visible = false;
                mCol13Edit.Visible = false;
                labelCol13.Visible = false;
            }
            else
            {
                colCol13.Visible = true;
                mCol13Edit.Visible = true;
                labelCol13.Visible = true;
            }
            if (colCount < 12)
            {
                colCol12.Visible = false;
                mCol12Edit.Visible = false;
                labelCol12.Visible = false;
            }
            else
            {
                colCol12.Visible = true;
                mCol12Edit.Visible = true;
                labelCol12.Visible = true;
            }
            if (colCount < 11)
            {
                colCol11.Visible = false;
                mCol11Edit.Visible = false;
                labelCol11.Visible = false;
            }
            else
            {
                colCol11.Visible = true;
                mCol11Edit.Visible = true;
                labelCol11.Visible = true;
            }
            if (colCount < 10)
            {
                colCol10.Visible = false;
                mCol10Edit.Visible = false;
                labelCol10.Visible = false;
            }
            else
            {
                colCol10.Visible = true;
                mCol10Edit.Visible = true;
                labelCol10.Visible = true;
            }
            if (colCount < 9)
            {
                colCol09.Visible = false;
                mCol09Edit.Visible = false;
                labelCol09.Visible = false;
            }
            else
            {
                colCol09.Visible = true;
                mCol09Edit.Visible = true;
                labelCol09.Visible = true;
            }
            if (colCount < 8)
            {
                colCol08.Visible = false;
                mCol08Edit.Visible = false;
                labelCol08.Visible = false;
            }
            else
            {
                colCol08.Visible = true;
                mCol08Edit.Visible = true;
                labelCol08.Visible = true;
            }
            if (colCount < 7)
            {
                colCol07.Visible = false;
                mCol07Edit.Visible = false;
                labelCol07.Visible = false;
            }
            else
            {
                colCol07.Visible = true;
                mCol07Edit.Visible = true;
                labelCol07.Visible = true;
            }
            if (colCount < 6)
            {
                colCol06.Visible = false;
                mCol06Edit.Visible = false;
                labelCol06.Visible = false;
            }
            else
            {
                colCol06.Visible = true;
                mCol06Edit.Visible = true;
                labelCol06.Visible = true;
            }
            if (colCount < 5)
            {
                colCol05.Visible = false;
                mCol05Edit.Visible = false;
                labelCol05.Visible = false;
            }
            else
            {
                colCol05.Visible = true;
                mCol05Edit.Visible = true;
                labelCol05.Visible = true;
            }
            if (colCount < 4)
            {
                colCol04.Visible = false;
                mCol04Edit.Visible = false;
                labelCol04.Visible = false;
            }
            else
            {
                colCol04.Visible = true;
                mCol04Edit.Visible = true;
                labelCol04.Visible = true;
            }
            if (colCount < 3)
            {
                colCol03.Visible = false;
                mCol03Edit.Visible = false;
                labelCol03.Visible = false;
            }
            else
            {
                colCol03.Visible = true;
                mCol03Edit.Visible = true;
                labelCol03.Visible = true;
            }
            if (colCount < 2)
            {
                colCol02.Visible = false;
                mCol02Edit.Visible = false;
                labelCol02.Visible = false;
            }
            else
            {
                colCol02.Visible = true;
                mCol02Edit.Visible = true;
                labelCol02.Visible = true;
            }
            // colCount is below 1 only when the stored setting is negative; for any setting of
            // zero or more, slot 01 stays visible.
            if (colCount < 1)
            {
                colCol01.Visible = false;
                mCol01Edit.Visible = false;
                labelCol01.Visible = false;
            }
            else
            {
                colCol01.Visible = true;
                mCol01Edit.Visible = true;
                labelCol01.Visible = true;
            }

        }

        /// <summary>
        /// Looks only at the first imported row, and does nothing when there are no rows. Each
        /// non-null cell is trimmed and looked up in mColNamesSimple. On a match, that slot's
        /// editor text is set to the cell, and mHeaderRow is checked as a side effect of the
        /// lookup. One matching cell is enough to mark row 0 as a header. Cells that do not match
        /// leave their editor's text unchanged, and nothing here ever unchecks mHeaderRow.
        /// </summary>
        private void CheckFirstRow()
        {
            int count = mImportData.Count;
            if (count > 0)
            {
                // Only row 0 is inspected, so header names that appear in a later row are never
                // picked up.
                cDataImportData aData = mImportData[0];
                if(aData.Col01 != null)
                {
                    // Trimming before the lookup means a cell with spaces around a known name
                    // still matches, and the editor receives the trimmed text. The same pattern
                    // repeats for slots 02 to 30.
                    if (mColNamesSimpleContains(aData.Col01.Trim())) mCol01Edit.Text = aData.Col01.Trim();
                }
                if (aData.Col02 != null)
                {
                    if (mColNamesSimpleContains(aData.Col02.Trim())) mCol02Edit.Text = aData.Col02.Trim();
                }
                if (aData.Col03 != null)
                {
                    if (mColNamesSimpleContains(aData.Col03.Trim())) mCol03Edit.Text = aData.Col03.Trim();
                }
                if (aData.Col04 != null)
                {
                    if (mColNamesSimpleContains(aData.Col04.Trim())) mCol04Edit.Text = aData.Col04.Trim();
                }
                if (aData.Col05 != null)
                {
                    if (mColNamesSimpleContains(aData.Col05.Trim())) mCol05Edit.Text = aData.Col05.Trim();
                }
                if (aData.Col06 != null)
                {
                    if (mColNamesSimpleContains(aData.Col06.Trim())) mCol06Edit.Text = aData.Col06.Trim();
                }
                if (aData.Col07 != null)
                {
                    if (mColNamesSimpleContains(aData.Col07.Trim())) mCol07Edit.Text = aData.Col07.Trim();
                }
                if (aData.Col08 != null)
                {
                    if (mColNamesSimpleContains(aData.Col08.Trim())) mCol08Edit.Text = aData.Col08.Trim();
                }
                if (aData.Col09 != null)
                {
                    if (mColNamesSimpleContains(aData.Col09.Trim())) mCol09Edit.Text = aData.Col09.Trim();
                }
                if (aData.Col10 != null)
                {
                    if (mColNamesSimpleContains(aData.Col10.Trim())) mCol10Edit.Text = aData.Col10.Trim();
                }
                if (aData.Col11 != null)
                {
                    if (mColNamesSimpleContains(aData.Col11.Trim())) mCol11Edit.Text = aData.Col11.Trim();
                }
                if (aData.Col12 != null)
                {
                    if (mColNamesSimpleContains(aData.Col12.Trim())) mCol12Edit.Text = aData.Col12.Trim();
                }
                if (aData.Col13 != null)
                {
                    if (mColNamesSimpleContains(aData.Col13.Trim())) mCol13Edit.Text = aData.Col13.Trim();
                }
                if (aData.Col14 != null)
                {
                    if (mColNamesSimpleContains(aData.Col14.Trim())) mCol14Edit.Text = aData.Col14.Trim();
                }
                if (aData.Col15 != null)
                {
                    if (mColNamesSimpleContains(aData.Col15.Trim())) mCol15Edit.Text = aData.Col15.Trim();
                }
                if (aData.Col16 != null)
                {
                    if (mColNamesSimpleContains(aData.Col16.Trim())) mCol16Edit.Text = aData.Col16.Trim();
                }
                if (aData.Col17 != null)
                {
                    if (mColNamesSimpleContains(aData.Col17.Trim())) mCol17Edit.Text = aData.Col17.Trim();
                }
                if (aData.Col18 != null)
                {
                    if (mColNamesSimpleContains(aData.Col18.Trim())) mCol18Edit.Text = aData.Col18.Trim();
                }
                if (aData.Col19 != null)
                {
                    if (mColNamesSimpleContains(aData.Col19.Trim())) mCol19Edit.Text = aData.Col19.Trim();
                }
                if (aData.Col20 != null)
                {
                    if (mColNamesSimpleContains(aData.Col20.Trim())) mCol20Edit.Text = aData.Col20.Trim();
                }
                if (aData.Col21 != null)
                {
                    if (mColNamesSimpleContains(aData.Col21.Trim())) mCol21Edit.Text = aData.Col21.Trim();
                }
                if (aData.Col22 != null)
                {
                    if (mColNamesSimpleContains(aData.Col22.Trim())) mCol22Edit.Text = aData.Col22.Trim();
                }
                if (aData.Col23 != null)
                {
                    if (mColNamesSimpleContains(aData.Col23.Trim())) mCol23Edit.Text = aData.Col23.Trim();
                }
                if (aData.Col24 != null)
                {
                    if (mColNamesSimpleContains(aData.Col24.Trim())) mCol24Edit.Text = aData.Col24.Trim();
                }
                if (aData.Col25 != null)
                {
                    if (mColNamesSimpleContains(aData.Col25.Trim())) mCol25Edit.Text = aData.Col25.Trim();
                }
                if (aData.Col26 != null)
                {
                    if (mColNamesSimpleContains(aData.Col26.Trim())) mCol26Edit.Text = aData.Col26.Trim();
                }
                if (aData.Col27 != null)
                {
                    if (mColNamesSimpleContains(aData.Col27.Trim())) mCol27Edit.Text = aData.Col27.Trim();
                }
                if (aData.Col28 != null)
                {
                    if (mColNamesSimpleContains(aData.Col28.Trim())) mCol28Edit.Text = aData.Col28.Trim();
                }
                if (aData.Col29 != null)
                {
                    if (mColNamesSimpleContains(aData.Col29.Trim())) mCol29Edit.Text = aData.Col29.Trim();
                }
                if (aData.Col30 != null)
                {
                    if (mColNamesSimpleContains(aData.Col30.Trim())) mCol30Edit.Text = aData.Col30.Trim();
                }
            }
        }

        /// <summary>
        /// Returns whether the name is in mColNamesSimple, and on a match also checks mHeaderRow.
        /// Because the box is only ever set and never cleared here, a single recognised name
        /// anywhere in the first row makes CreateConvertTable skip that row.
        /// </summary>
        private bool mColNamesSimpleContains(string colName)
        {
            bool aRead = false;
            aRead = mColNamesSimple.Contains(colName);
            if (aRead) mHeaderRow.Checked = true;

            return aRead;
        }



        /// <summary>
        /// Builds the converted list from the imported rows. For each row, the cells of mapped
        /// slots are written into a new cDataImportCustomer under the field names chosen in the
        /// slot editors. A row is kept only when it has a customer id and a first or last name.
        /// Every row's id is then matched against the active customers loaded in memory. An id
        /// counts as found when it matches a customer with a company code; otherwise it goes to the
        /// to-create list. Both counts are written to the form at the end.
        /// </summary>
        private void CreateConvertTable()
        {
            DateTime aNow = DateTime.Now;

            panelProcessing.Visible = true;
            // Refresh repaints the processing panel immediately, so it is drawn before the row
            // loop below starts.
            panelProcessing.Refresh();

            // The list is replaced on every call, so running the conversion again starts from
            // scratch rather than appending to the previous result.
            mConvertData = new List<cDataImportCustomer>();                     //create cDataImportCustomer list  and add a cDataImportCustomer items
      
            mCustomer = new EntityList<Model.Customer>();                       // transfer all active customers to local memory
            // Active customers are fetched once into an in-memory list, and each row is matched
            // against it with Find rather than a lookup per row.
            mCustomer.ReplaceRange(cCustomer.getList_Active(mPersMgr));

            //create links from department create and found to convert list
            customerIdsToCreate = new ArrayList();
            // Both lists hold customer id strings. They are recreated on each call, so the counts
            // shown at the end reflect only this run.
            customerIdsFound = new ArrayList();

            //First, skip item 0 if the header has been checked
            int aStart = 0;
            // The header flag, which CheckFirstRow or the user may have set, decides whether row 0
            // is treated as column names and skipped. With 101 imported rows and the box checked,
            // rows 1 to 100 are processed.
            if (mHeaderRow.Checked)
            {
                aStart = 1;
            }

            int aMax = mImportData.Count;
            for (int i = aStart; i < aMax; i++)
            {
                // Called once per row with the current index and the total row count. Because the
                // loop starts at aStart, the first value passed is 1 when a header is skipped.
                SetProcessStatus("Processing....", i, aMax);

                // save import record for later error logging
                cDataImportCustomer aNew = new cDataImportCustomer();

                cDataImportData aImportData = mImportData[i];

                // A slot whose editor has no selected value (EditValue null) is skipped entirely,
                // so its cell never reaches the new record. The field name written is the editor
                // value's ToString, so it must be a name that SetField accepts.
                if (mCol01Edit.EditValue != null)
                {
                    // Each mapped column's trimmed cell is stored under the field name chosen in
                    // its editor. A null cell is stored as an empty string, unlike CheckFirstRow,
                    // which skips null cells.
                    aNew.SetField(mCol01Edit.EditValue.ToString(), (aImportData.Col01 ?? "").Trim());
                }
                if (mCol02Edit.EditValue != null)
                {
                    aNew.SetField(mCol02Edit.EditValue.ToString(), (aImportData.Col02 ?? "").Trim());
                }
                if (mCol03Edit.EditValue != null)
                {
                    aNew.SetField(mCol03Edit.EditValue.ToString(), (aImportData.Col03 ?? "").Trim());
                }
                if (mCol04Edit.EditValue != null)
                {
                    aNew.SetField(mCol04Edit.EditValue.ToString(), (aImportData.Col04 ?? "").Trim());
                }
                if (mCol05Edit.EditValue != null)
                {
                    aNew.SetField(mCol05Edit.EditValue.ToString(), (aImportData.Col05 ?? "").Trim());
                }
                if (mCol06Edit.EditValue != null)
                {
                    aNew.SetField(mCol06Edit.EditValue.ToString(), (aImportData.Col06 ?? "").Trim());
                }
                if (mCol07Edit.EditValue != null)
                {
                    aNew.SetField(mCol07Edit.EditValue.ToString(), (aImportData.Col07 ?? "").Trim());
                }
                if (mCol08Edit.EditValue != null)
                {
                    aNew.SetField(mCol08Edit.EditValue.ToString(), (aImportData.Col08 ?? "").Trim());
                }
                if (mCol09Edit.EditValue != null)
                {
                    aNew.SetField(mCol09Edit.EditValue.ToString(), (aImportData.Col09 ?? "").Trim());
                }
                if (mCol10Edit.EditValue != null)
                {
                    aNew.SetField(mCol10Edit.EditValue.ToString(), (aImportData.Col10 ?? "").Trim());
                }
                if (mCol11Edit.EditValue != null)
                {
                    aNew.SetField(mCol11Edit.EditValue.ToString(), (aImportData.Col11 ?? "").Trim());
                }
                if (mCol12Edit.EditValue != null)
                {
                    aNew.SetField(mCol12Edit.EditValue.ToString(), (aImportData.Col12 ?? "").Trim());
                }
                if (mCol13Edit.EditValue != null)
                {
                    aNew.SetField(mCol13Edit.EditValue.ToString(), (aImportData.Col13 ?? "").Trim());
                }
                if (mCol14Edit.EditValue != null)
                {
                    aNew.SetField(mCol14Edit.EditValue.ToString(), (aImportData.Col14 ?? "").Trim());
                }
                if (mCol15Edit.EditValue != null)
                {
                    aNew.SetField(mCol15Edit.EditValue.ToString(), (aImportData.Col15 ?? "").Trim());
                }
                if (mCol16Edit.EditValue != null)
                {
                    aNew.SetField(mCol16Edit.EditValue.ToString(), (aImportData.Col16 ?? "").Trim());
                }
                if (mCol17Edit.EditValue != null)
                {
                    aNew.SetField(mCol17Edit.EditValue.ToString(), (aImportData.Col17 ?? "").Trim());
                }
                if (mCol18Edit.EditValue != null)
                {
                    aNew.SetField(mCol18Edit.EditValue.ToString(), (aImportData.Col18 ?? "").Trim());
                }
                if (mCol19Edit.EditValue != null)
                {
                    aNew.SetField(mCol19Edit.EditValue.ToString(), (aImportData.Col19 ?? "").Trim());
                }
                if (mCol20Edit.EditValue != null)
                {
                    aNew.SetField(mCol20Edit.EditValue.ToString(), (aImportData.Col20 ?? "").Trim());
                }
                if (mCol21Edit.EditValue != null)
                {
                    aNew.SetField(mCol21Edit.EditValue.ToString(), (aImportData.Col21 ?? "").Trim());
                }
                if (mCol22Edit.EditValue != null)
                {
                    aNew.SetField(mCol22Edit.EditValue.ToString(), (aImportData.Col22 ?? "").Trim());
                }
                if (mCol23Edit.EditValue != null)
                {
                    aNew.SetField(mCol23Edit.EditValue.ToString(), (aImportData.Col23 ?? "").Trim());
                }
                if (mCol24Edit.EditValue != null)
                {
                    aNew.SetField(mCol24Edit.EditValue.ToString(), (aImportData.Col24 ?? "").Trim());
                }
                if (mCol25Edit.EditValue != null)
                {
                    aNew.SetField(mCol25Edit.EditValue.ToString(), (aImportData.Col25 ?? "").Trim());
                }
                if (mCol26Edit.EditValue != null)
                {
                    aNew.SetField(mCol26Edit.EditValue.ToString(), (aImportData.Col26 ?? "").Trim());
                }
                if (mCol27Edit.EditValue != null)
                {
                    aNew.SetField(mCol27Edit.EditValue.ToString(), (aImportData.Col27 ?? "").Trim());
                }
                if (mCol28Edit.EditValue != null)
                {
                    aNew.SetField(mCol28Edit.EditValue.ToString(), (aImportData.Col28 ?? "").Trim());
                }
                if (mCol29Edit.EditValue != null)
                {
                    aNew.SetField(mCol29Edit.EditValue.ToString(), (aImportData.Col29 ?? "").Trim());
                }
                if (mCol30Edit.EditValue != null)
                {
                    aNew.SetField(mCol30Edit.EditValue.ToString(), (aImportData.Col30 ?? "").Trim());
                }


                // Keeps a row only when its customer id is non-empty and at least one of the first
                // and last names is non-empty. For example, id "C1" with last name "Smith" and an
                // empty first name is kept, while a row with an empty id is dropped. The matching
                // below runs whether or not the row was kept here, so both counts include every
                // processed row.
                if (aNew.CustomerId != "")
                {
                    if ((aNew.FirstName != "") || (aNew.LastName != ""))
                        mConvertData.Add(aNew);   //finally, add the data to convert table
                }



                //check if the data was previosly saved/created/cancelled
                try
                {
                    // done records whether this row matched an existing customer, so that the row
                    // is otherwise queued for creation. Any exception during matching is caught
                    // and ignored: the row then adds to neither count, and the loop continues with
                    // the next row.
                    bool done = false;
                    // The lookup compares the trimmed id with ordinal string equality, so it is
                    // case-sensitive, and a customer whose stored id has different casing or
                    // spacing is not matched.
                    Customer aCustomer = mCustomer.Find(pCust => pCust.CustomerId == aNew.CustomerId.Trim());
                    // A matching customer counts as existing only if its CompanyCode is set; a
                    // match with a null company code falls through and is queued for creation like
                    // an unknown id.
                    if (aCustomer != null)
                        if (aCustomer.CompanyCode != null)
                        {
                            done = true;
                            // The existing customer's code is copied onto the import record, and
                            // ConfirmCreate is cleared so that LoadConfirmTable leaves this row
                            // out of the confirm list. The found list gets each id at most once,
                            // however many rows carry it.
                            aNew.CustomerCode = aCustomer.CustomerCode;
                            aNew.ConfirmCreate = false;
                            if (!customerIdsFound.Contains(aNew.CustomerId)) customerIdsFound.Add(aNew.CustomerId);
                        }

                    // Ids already recorded as found from an earlier row are never queued for
                    // creation, even if this row did not match.
                    if (!done)
                        if (!customerIdsFound.Contains(aNew.CustomerId)) customerIdsToCreate.Add(aNew.CustomerId);
                }
                catch { }
            }

            // The grid is bound only after the loop has finished, so it shows the complete
            // converted list, including rows that matched existing customers.
            mConvertDataBS.DataSource = mConvertData;

            textCustomerCreate.Text = customerIdsToCreate.Count.ToString();
            // These labels show the sizes of the two id lists built above, not the number of rows
            // in the converted table.
            textCustomerFound.Text = customerIdsFound.Count.ToString();
            // Receives the start time captured at the top of the method.
            cDebug.log_True("Create Convert Table", aNow);
        }

        /// <summary>
        /// Selects the converted rows whose ConfirmCreate is still true and binds them to the
        /// confirm grid. Rows matched to an existing customer were cleared in CreateConvertTable,
        /// and all other rows keep the value they had on creation. FindAll builds a new list, so
        /// mConvertData itself is left unchanged. CreateConvertTable must run first, or
        /// mConvertData is not yet set.
        /// </summary>
        private void LoadConfirmTable()
        {

            Predicate<cDataImportCustomer> aPredicate = delegate (cDataImportCustomer pData)
            {
                if (pData.ConfirmCreate) return true;
                else return false;
            };
            // Rebuilt on every call, so running this again after a new conversion replaces the
            // earlier confirm list rather than adding to it.
            mConfirmData = mConvertData.FindAll(aPredicate);
            mConfirmDataBS.DataSource = mConfirmData;
        }



        /// <summary>
        /// Shows the confirm-step processing panel, starts mImported as a new empty list, runs
        /// ProcessCreateItems, and then binds the import error list to the result grid.
        /// mConfirmData must already be set by LoadConfirmTable; if it is still null, reading its
        /// Count throws before any processing starts.
        /// </summary>
        private void ProcessImportItems()
        {
            DateTime aNow = DateTime.Now;

            panelProcessing_Confirm.Visible = true;
            // Refresh paints the panel immediately, so it is visible before ProcessCreateItems
            // runs.
            panelProcessing_Confirm.Refresh();

            // Replaced on each run, so entries from an earlier run are not kept in this list.
            mImported = new List<cDataImportCustomer>();

            int aMax = mConfirmData.Count;
            ProcessCreateItems();

            // The result grid is bound to mImportErrorList, not to mImported, and only after
            // ProcessCreateItems has returned.
            mImportedBS.DataSource = mImportErrorList;
        }

    }
}
