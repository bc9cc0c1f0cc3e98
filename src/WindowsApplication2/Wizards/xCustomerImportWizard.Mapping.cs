/*
 * Runs the mapping and conversion steps of the customer import wizard. MakeColVisible shows one
 * mapping editor, label and grid column for each source column up to a configured count.
 * CheckFirstRow checks whether the first imported row holds known field names and, if so, ticks
 * the header-row box. CreateConvertTable reads that box to decide the first data row, builds one
 * customer import record per row from the chosen field mapping, and sorts customer IDs into found
 * and to-create lists against every existing customer. LoadConfirmTable must run after
 * CreateConvertTable because it filters mConvertData, which CreateConvertTable rebuilds on each
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using DevExpress.XtraEditors.Repository;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.ModelHelpers;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Wizards {
    public partial class xCustomerImportWizard : XtraForm {

        #region Private Methods

        /// <summary>
        /// Shows or hides the grid column, mapping editor and label for source columns 30 down to
        /// 1. Column N is shown only when count is at least N, so the shown columns are always a
        /// block starting at column 1. For example, aColCount = 4 gives count = 5: columns 01 to 05
        /// are shown and 06 to 30 are hidden.
        /// </summary>
        private void MakeColVisible() {
            // The +1 means aColCount + 1 columns are shown. A value of 0 still shows column 01,
            // and only a negative aColCount hides every column.
            Int32 count = TempSettings.Default.aColCount + 1;
            // Each block switches its three controls together, so a column's grid cell, editor and
            // label never disagree about visibility.
            if (count < 30) {
                colCol30.Visible = false;
                this.mCol30Edit.Visible = false;
                this.labelCol30.Visible = false;
            } else {
                colCol30.Visible = true;
                this.mCol30Edit.Visible = true;
                this.labelCol30.Visible = true;
            }
            if (count < 29) {
                colCol29.Visible = false;
                this.mCol29Edit.Visible = false;
                this.labelCol29.Visible = false;
            } else {
                colCol29.Visible = true;
                this.mCol29Edit.Visible = true;
                this.labelCol29.Visible = true;
            }
            if (count < 28) {
                colCol28.Visible = false;
                this.mCol28Edit.Visible = false;
                this.labelCol28.Visible = false;
            } else {
                colCol28.Visible = true;
                this.mCol28Edit.Visible = true;
                this.labelCol28.Visible = true;
            }
            if (count < 27) {
                colCol27.Visible = false;
                this.mCol27Edit.Visible = false;
                this.labelCol27.Visible = false;
            } else {
                colCol27.Visible = true;
                this.mCol27Edit.Visible = true;
                this.labelCol27.Visible = true;
            }
            if (count < 26) {
                colCol26.Visible = false;
                this.mCol26Edit.Visible = false;
                this.labelCol26.Visible = false;
            } else {
                colCol26.Visible = true;
                this.mCol26Edit.Visible = true;
                this.labelCol26.Visible = true;
            }
            if (count < 25) {
                colCol25.Visible = false;
                this.mCol25Edit.Visible = false;
                this.labelCol25.Visible = false;
            } else {
                colCol25.Visible = true;
                this.mCol25Edit.Visible = true;
                this.labelCol25.Visible = true;
            }
            
            if (count < 24) {
                colCol24.Visible = false;
                this.mCol24Edit.Visible = false;
                this.labelCol24.Visible = false;
            } else {
                colCol24.Visible = true;
                this.mCol24Edit.Visible = true;
                this.labelCol24.Visible = true;
            }
            if (count < 23) {
                colCol23.Visible = false;
                this.mCol23Edit.Visible = false;
                this.labelCol23.Visible = false;
            } else {
                colCol23.Visible = true;
                this.mCol23Edit.Visible = true;
                this.labelCol23.Visible = true;
            }
            if (count < 22) {
                colCol22.Visible = false;
                this.mCol22Edit.Visible = false;
                this.labelCol22.Visible = false;
            } else {
                colCol22.Visible = true;
                this.mCol22Edit.Visible = true;
                this.labelCol22.Visible = true;
            }
            if (count < 21) {
                colCol21.Visible = false;
                this.mCol21Edit.Visible = false;
                this.labelCol21.Visible = false;
            } else {
                colCol21.Visible = true;
                this.mCol21Edit.Visible = true;
                this.labelCol21.Visible = true;
            }
            if (count < 20) {
                colCol20.Visible = false;
                this.mCol20Edit.Visible = false;
                this.labelCol20.Visible = false;
            } else {
                colCol20.Visible = true;
                this.mCol20Edit.Visible = true;
                this.labelCol20.Visible = true;
            }
            if (count < 19) {
                colCol19.Visible = false;
                this.mCol19Edit.Visible = false;
                this.labelCol19.Visible = false;
            } else {
                colCol19.Visible = true;
                this.mCol19Edit.Visible = true;
                this.labelCol19.Visible = true;
            }
            if (count < 18) {
                colCol18.Visible = false;
                this.mCol18Edit.Visible = false;
                this.labelCol18.Visible = false;
            } else {
                colCol18.Visible = true;
                this.mCol18Edit.Visible = true;
                this.labelCol18.Visible = true;
            }
            if (count < 17) {
                colCol17.Visible = false;
                this.mCol17Edit.Visible = false;
                this.labelCol17.Visible = false;
            } else {
                colCol17.Visible = true;
                this.mCol17Edit.Visible = true;
                this.labelCol17.Visible = true;
            }
            if (count < 16) {
                colCol16.Visible = false;
                this.mCol16Edit.Visible = false;
                this.labelCol16.Visible = false;
            } else {
                colCol16.Visible = true;
                this.mCol16Edit.Visible = true;
                this.labelCol16.Visible = true;
            }
            if (count < 15) {
                colCol15.Visible = false;
                this.mCol15Edit.Visible = false;
                this.labelCol15.Visible = false;
            } else {
                colCol15.Visible = true;
                this.mCol15Edit.Visible = true;
                this.labelCol15.Visible = true;
            }
            if (count < 14) {
                colCol14.Visible = false;
                this.mCol14Edit.Visible = false;
                this.labelCol14.Visible = false;
            } else {
                colCol14.Visible = true;
                this.mCol14Edit.Visible = true;
                this.labelCol14.Visible = true;
            }
            if (count < 13) {
                colCol13.Visible = false;
                this.mCol13Edit.Visible = false;
                this.labelCol13.Visible = false;
            } else {
                colCol13.Visible = true;
                this.mCol13Edit.Visible = true;
                this.labelCol13.Visible = true;
            }
            if (count < 12) {
                colCol12.Visible = false;
                this.mCol12Edit.Visible = false;
                this.labelCol12.Visible = false;
            } else {
                colCol12.Visible = true;
                this.mCol12Edit.Visible = true;
                this.labelCol12.Visible = true;
            }
            if (count < 11) {
                colCol11.Visible = false;
                this.mCol11Edit.Visible = false;
                this.labelCol11.Visible = false;
            } else {
                colCol11.Visible = true;
                this.mCol11Edit.Visible = true;
                this.labelCol11.Visible = true;
            }
            if (count < 10) {
                colCol10.Visible = false;
                this.mCol10Edit.Visible = false;
                this.labelCol10.Visible = false;
            } else {
                colCol10.Visible = true;
                this.mCol10Edit.Visible = true;
                this.labelCol10.Visible = true;
            }
            if (count < 9) {
                colCol09.Visible = false;
                this.mCol09Edit.Visible = false;
                this.labelCol09.Visible = false;
            } else {
                colCol09.Visible = true;
                this.mCol09Edit.Visible = true;
                this.labelCol09.Visible = true;
            }
            if (count < 8) {
                colCol08.Visible = false;
                this.mCol08Edit.Visible = false;
                this.labelCol08.Visible = false;
            } else {
                colCol08.Visible = true;
                this.mCol08Edit.Visible = true;
                this.labelCol08.Visible = true;
            }
            if (count < 7) {
                colCol07.Visible = false;
                this.mCol07Edit.Visible = false;
                this.labelCol07.Visible = false;
            } else {
                colCol07.Visible = true;
                this.mCol07Edit.Visible = true;
                this.labelCol07.Visible = true;
            }
            if (count < 6) {
                colCol06.Visible = false;
                this.mCol06Edit.Visible = false;
                this.labelCol06.Visible = false;
            } else {
                colCol06.Visible = true;
                this.mCol06Edit.Visible = true;
                this.labelCol06.Visible = true;
            }
            if (count < 5) {
                colCol05.Visible = false;
                this.mCol05Edit.Visible = false;
                this.labelCol05.Visible = false;
            } else {
                colCol05.Visible = true;
                this.mCol05Edit.Visible = true;
                this.labelCol05.Visible = true;
            }
            if (count < 4) {
                colCol04.Visible = false;
                this.mCol04Edit.Visible = false;
                this.labelCol04.Visible = false;
            } else {
                colCol04.Visible = true;
                this.mCol04Edit.Visible = true;
                this.labelCol04.Visible = true;
            }
            if (count < 3) {
                colCol03.Visible = false;
                this.mCol03Edit.Visible = false;
                this.labelCol03.Visible = false;
            } else {
                colCol03.Visible = true;
                this.mCol03Edit.Visible = true;
                this.labelCol03.Visible = true;
            }
            if (count < 2) {
                colCol02.Visible = false;
                this.mCol02Edit.Visible = false;
                this.labelCol02.Visible = false;
            } else {
                colCol02.Visible = true;
                this.mCol02Edit.Visible = true;
                this.labelCol02.Visible = true;
            }
            // Column 01 is hidden only when count < 1, that is when aColCount is negative.
            if (count < 1) {
                colCol01.Visible = false;
                this.mCol01Edit.Visible = false;
                this.labelCol01.Visible = false;
            } else {
                colCol01.Visible = true;
                this.mCol01Edit.Visible = true;
                this.labelCol01.Visible = true;
            }
        }

        /// <summary>
        /// Looks only at the first imported row. Each cell that is not null is trimmed and, if it
        /// matches a known field name, that name is placed in the editor for the same column. This
        /// pre-fills the mapping from a header line. Cells that do not match leave their editor
        /// untouched. Does nothing when mImportData is empty.
        /// </summary>
        private void CheckFirstRow() {
            if (mImportData.Count > 0) {
                cDataImportData Import = mImportData[0];
                // The null check comes before Trim, because calling Trim on a null cell would
                // throw. An empty or whitespace cell is still tested, as the empty string.
                if (Import.Col01 != null) {
                    // The call also ticks mHeaderRow on a match, so one matching cell is enough to
                    // treat row 0 as a header. For example, a first row of "CustomerId", "John",
                    // null fills only editor 01 (if "CustomerId" is in the list) and ticks the
                    // header box.
                    if (mColNamesSimpleContains(Import.Col01.Trim())) mCol01Edit.Text = Import.Col01.Trim();
                }
                if (Import.Col02 != null) {
                    if (mColNamesSimpleContains(Import.Col02.Trim())) mCol02Edit.Text = Import.Col02.Trim();
                }
                if (Import.Col03 != null) {
                    if (mColNamesSimpleContains(Import.Col03.Trim())) mCol03Edit.Text = Import.Col03.Trim();
                }
                if (Import.Col04 != null) {
                    if (mColNamesSimpleContains(Import.Col04.Trim())) mCol04Edit.Text = Import.Col04.Trim();
                }
                if (Import.Col05 != null) {
                    if (mColNamesSimpleContains(Import.Col05.Trim())) mCol05Edit.Text = Import.Col05.Trim();
                }
                if (Import.Col06 != null) {
                    if (mColNamesSimpleContains(Import.Col06.Trim())) mCol06Edit.Text = Import.Col06.Trim();
                }
                if (Import.Col07 != null) {
                    if (mColNamesSimpleContains(Import.Col07.Trim())) mCol07Edit.Text = Import.Col07.Trim();
                }
                if (Import.Col08 != null) {
                    if (mColNamesSimpleContains(Import.Col08.Trim())) mCol08Edit.Text = Import.Col08.Trim();
                }
                if (Import.Col09 != null) {
                    if (mColNamesSimpleContains(Import.Col09.Trim())) mCol09Edit.Text = Import.Col09.Trim();
                }
                if (Import.Col10 != null) {
                    if (mColNamesSimpleContains(Import.Col10.Trim())) mCol10Edit.Text = Import.Col10.Trim();
                }
                if (Import.Col11 != null) {
                    if (mColNamesSimpleContains(Import.Col11.Trim())) mCol11Edit.Text = Import.Col11.Trim();
                }
                if (Import.Col12 != null) {
                    if (mColNamesSimpleContains(Import.Col12.Trim())) mCol12Edit.Text = Import.Col12.Trim();
                }
                if (Import.Col13 != null) {
                    if (mColNamesSimpleContains(Import.Col13.Trim())) mCol13Edit.Text = Import.Col13.Trim();
                }
                if (Import.Col14 != null) {
                    if (mColNamesSimpleContains(Import.Col14.Trim())) mCol14Edit.Text = Import.Col14.Trim();
                }
                if (Import.Col15 != null) {
                    if (mColNamesSimpleContains(Import.Col15.Trim())) mCol15Edit.Text = Import.Col15.Trim();
                }
                if (Import.Col16 != null) {
                    if (mColNamesSimpleContains(Import.Col16.Trim())) mCol16Edit.Text = Import.Col16.Trim();
                }
                if (Import.Col17 != null) {
                    if (mColNamesSimpleContains(Import.Col17.Trim())) mCol17Edit.Text = Import.Col17.Trim();
                }
                if (Import.Col18 != null) {
                    if (mColNamesSimpleContains(Import.Col18.Trim())) mCol18Edit.Text = Import.Col18.Trim();
                }
                if (Import.Col19 != null) {
                    if (mColNamesSimpleContains(Import.Col19.Trim())) mCol19Edit.Text = Import.Col19.Trim();
                }
                if (Import.Col20 != null) {
                    if (mColNamesSimpleContains(Import.Col20.Trim())) mCol20Edit.Text = Import.Col20.Trim();
                }
                if (Import.Col21 != null) {
                    if (mColNamesSimpleContains(Import.Col21.Trim())) mCol21Edit.Text = Import.Col21.Trim();
                }
                if (Import.Col22 != null) {
                    if (mColNamesSimpleContains(Import.Col22.Trim())) mCol22Edit.Text = Import.Col22.Trim();
                }
                if (Import.Col23 != null) {
                    if (mColNamesSimpleContains(Import.Col23.Trim())) mCol23Edit.Text = Import.Col23.Trim();
                }
                if (Import.Col24 != null) {
                    if (mColNamesSimpleContains(Import.Col24.Trim())) mCol24Edit.Text = Import.Col24.Trim();
                }
                if (Import.Col25 != null) {
                    if (mColNamesSimpleContains(Import.Col25.Trim())) mCol25Edit.Text = Import.Col25.Trim();
                }
                if (Import.Col26 != null) {
                    if (mColNamesSimpleContains(Import.Col26.Trim())) mCol26Edit.Text = Import.Col26.Trim();
                }
                if (Import.Col27 != null) {
                    if (mColNamesSimpleContains(Import.Col27.Trim())) mCol27Edit.Text = Import.Col27.Trim();
                }
                if (Import.Col28 != null) {
                    if (mColNamesSimpleContains(Import.Col28.Trim())) mCol28Edit.Text = Import.Col28.Trim();
                }
                if (Import.Col29 != null) {
                    if (mColNamesSimpleContains(Import.Col29.Trim())) mCol29Edit.Text = Import.Col29.Trim();
                }
                if (Import.Col30 != null) {
                    if (mColNamesSimpleContains(Import.Col30.Trim())) mCol30Edit.Text = Import.Col30.Trim();
                }
            }
        }
        /// <summary>
        /// Tests a trimmed cell against the known field names, with matching decided by
        /// mColNamesSimple.Contains. As a side effect it ticks mHeaderRow on a match. It never
        /// clears the box, so a tick set here or by the user stays when no cell matches.
        /// </summary>
        private Boolean mColNamesSimpleContains(String colName) {
            Boolean result = false;
            result = mColNamesSimple.Contains(colName);
            if (result) mHeaderRow.Checked = true;
            return result;
        }

        /// <summary>
        /// Builds the conversion grid from the raw rows. For each data row it creates a
        /// cDataImportCustomer, copies every mapped cell into the field named by that column's
        /// editor, keeps the record if it has an ID plus a name or company, and checks the ID
        /// against all customers loaded here. At the end it binds the results and shows the found
        /// and to-create counts.
        /// </summary>
        private void CreateConvertTable() {
            // The start time is logged with the elapsed duration when the method ends.
            DateTime dTime = DateTime.Now;
            // Refresh repaints the processing panel now, since the loop below runs on the UI
            // thread and would otherwise keep it from showing until the work is done.
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            // The results and both ID lists are created anew on each call, so re-running the step
            // replaces earlier results instead of adding to them.
            mConvertData = new List<cDataImportCustomer>();

            // Loads all customers once into memory, so the lookup for each row searches this list
            // instead of querying per row.
            mCustomer = new EntityList<Customer>();
            mCustomer.ReplaceRange(cCustomer.getAll());

            customerIdsToCreate = new ArrayList();
            customerIdsFound = new ArrayList();

            // With the header box ticked, row 0 is skipped. For example, 101 rows with a header
            // gives i1 = 1 to 100, which is 100 records.
            Int32 startrow = 0;
            if (mHeaderRow.Checked) {
                startrow = 1;
            }
            Int32 divider = mImportData.Count;
            for (Int32 i1 = startrow; i1 < divider; i1++) {
                // Reports progress as the current index out of the total row count, header
                // included.
                SetProcessStatus("Processing....", i1, divider);

                var importtool = new cDataImportCustomer();
                cDataImportData Import = mImportData[i1];
                // Only a null EditValue skips a column. A hidden editor whose EditValue is not
                // null is still applied. The editor's value is the field name that SetField
                // assigns the trimmed cell to, so two editors with the same field name both write
                // it and the later column wins.
                if (mCol01Edit.EditValue != null) {
                    importtool.SetField(mCol01Edit.EditValue.ToString(), cString.Trim(Import.Col01));
                }
                if (mCol02Edit.EditValue != null) {
                    importtool.SetField(mCol02Edit.EditValue.ToString(), cString.Trim(Import.Col02));
                }
                if (mCol03Edit.EditValue != null) {
                    importtool.SetField(mCol03Edit.EditValue.ToString(), cString.Trim(Import.Col03));
                }
                if (mCol04Edit.EditValue != null) {
                    importtool.SetField(mCol04Edit.EditValue.ToString(), cString.Trim(Import.Col04));
                }
                if (mCol05Edit.EditValue != null) {
                    importtool.SetField(mCol05Edit.EditValue.ToString(), cString.Trim(Import.Col05));
                }
                if (mCol06Edit.EditValue != null) {
                    importtool.SetField(mCol06Edit.EditValue.ToString(), cString.Trim(Import.Col06));
                }
                if (mCol07Edit.EditValue != null) {
                    importtool.SetField(mCol07Edit.EditValue.ToString(), cString.Trim(Import.Col07));
                }
                if (mCol08Edit.EditValue != null) {
                    importtool.SetField(mCol08Edit.EditValue.ToString(), cString.Trim(Import.Col08));
                }
                if (mCol09Edit.EditValue != null) {
                    importtool.SetField(mCol09Edit.EditValue.ToString(), cString.Trim(Import.Col09));
                }
                if (mCol10Edit.EditValue != null) {
                    importtool.SetField(mCol10Edit.EditValue.ToString(), cString.Trim(Import.Col10));
                }
                if (mCol11Edit.EditValue != null) {
                    importtool.SetField(mCol11Edit.EditValue.ToString(), cString.Trim(Import.Col11));
                }
                if (mCol12Edit.EditValue != null) {
                    importtool.SetField(mCol12Edit.EditValue.ToString(), cString.Trim(Import.Col12));
                }
                if (mCol13Edit.EditValue != null) {
                    importtool.SetField(mCol13Edit.EditValue.ToString(), cString.Trim(Import.Col13));
                }
                if (mCol14Edit.EditValue != null) {
                    importtool.SetField(mCol14Edit.EditValue.ToString(), cString.Trim(Import.Col14));
                }
                if (mCol15Edit.EditValue != null) {
                    importtool.SetField(mCol15Edit.EditValue.ToString(), cString.Trim(Import.Col15));
                }
                if (mCol16Edit.EditValue != null) {
                    importtool.SetField(mCol16Edit.EditValue.ToString(), cString.Trim(Import.Col16));
                }
                if (mCol17Edit.EditValue != null) {
                    importtool.SetField(mCol17Edit.EditValue.ToString(), cString.Trim(Import.Col17));
                }
                if (mCol18Edit.EditValue != null) {
                    importtool.SetField(mCol18Edit.EditValue.ToString(), cString.Trim(Import.Col18));
                }
                if (mCol19Edit.EditValue != null) {
                    importtool.SetField(mCol19Edit.EditValue.ToString(), cString.Trim(Import.Col19));
                }
                if (mCol20Edit.EditValue != null) {
                    importtool.SetField(mCol20Edit.EditValue.ToString(), cString.Trim(Import.Col20));
                }
                if (mCol21Edit.EditValue != null) {
                    importtool.SetField(mCol21Edit.EditValue.ToString(), cString.Trim(Import.Col21));
                }
                if (mCol22Edit.EditValue != null) {
                    importtool.SetField(mCol22Edit.EditValue.ToString(), cString.Trim(Import.Col22));
                }
                if (mCol23Edit.EditValue != null) {
                    importtool.SetField(mCol23Edit.EditValue.ToString(), cString.Trim(Import.Col23));
                }
                if (mCol24Edit.EditValue != null) {
                    importtool.SetField(mCol24Edit.EditValue.ToString(), cString.Trim(Import.Col24));
                }
                if (mCol25Edit.EditValue != null) {
                    importtool.SetField(mCol25Edit.EditValue.ToString(), cString.Trim(Import.Col25));
                }
                if (mCol26Edit.EditValue != null) {
                    importtool.SetField(mCol26Edit.EditValue.ToString(), cString.Trim(Import.Col26));
                }
                if (mCol27Edit.EditValue != null) {
                    importtool.SetField(mCol27Edit.EditValue.ToString(), cString.Trim(Import.Col27));
                }
                if (mCol28Edit.EditValue != null) {
                    importtool.SetField(mCol28Edit.EditValue.ToString(), cString.Trim(Import.Col28));
                }
                if (mCol29Edit.EditValue != null) {
                    importtool.SetField(mCol29Edit.EditValue.ToString(), cString.Trim(Import.Col29));
                }
                if (mCol30Edit.EditValue != null) {
                    importtool.SetField(mCol30Edit.EditValue.ToString(), cString.Trim(Import.Col30));
                }

                // A row is kept for the grid only when it has a non-empty CustomerId and at least
                // one of FirstName, LastName or Company is non-empty. The single | evaluates all
                // three comparisons. For example, ID "C100" with only Company "Acme" is kept,
                // while "C100" with all three empty is dropped.
                if (importtool.CustomerId != "") {
                    if ((importtool.FirstName != "") | (importtool.LastName != "") | (importtool.Company != "")) mConvertData.Add(importtool);
                }

                // The lookup runs for each processed row, whether or not the row was added to
                // mConvertData above.
                try {
                    var foundCustomer = false;
                    // Matches on the trimmed import ID against the stored CustomerId as is, so the
                    // stored value must equal it exactly.
                    Predicate<Customer> comparer = pCust => (pCust.CustomerId == importtool.CustomerId.Trim()) ? true : false;
                    Customer fItem = mCustomer.Find(comparer);
                    if (fItem != null) {
                        // A customer with this ID counts as found only if its CompanyCode has a
                        // value. A match without one is handled like a missing customer and goes
                        // to the to-create list.
                        if (fItem.CompanyCode.HasValue) {
                            foundCustomer = true;
                            // Copies the existing customer's code onto the record and clears
                            // ConfirmCreate, so LoadConfirmTable leaves this record out of the
                            // confirm list.
                            importtool.CustomerCode = fItem.CustomerCode;
                            importtool.ConfirmCreate = false;
                            // customerIdsFound holds each ID only once, even if it appears on many
                            // rows.
                            if (!customerIdsFound.Contains(importtool.CustomerId)) customerIdsFound.Add(importtool.CustomerId);
                        }
                    }
                    // An ID goes to the to-create list only if it was not found on this row and
                    // has not been found on any earlier row. If it is found on a later row, the
                    // earlier to-create entry stays.
                    if (!foundCustomer) if (!customerIdsFound.Contains(importtool.CustomerId)) customerIdsToCreate.Add(importtool.CustomerId);
                } catch {
                }
            }
            // The grid and both counters are set once after the loop, not while rows are
            // processed.
            mConvertDataBS.DataSource = mConvertData;
            textCustomerCreate.Text = customerIdsToCreate.Count.ToString();
            textCustomerFound.Text = customerIdsFound.Count.ToString();
            TraceFns.WriteLineIf(true, "Create Convert Table Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dTime)));
        }

        /// <summary>
        /// Picks the converted records whose ConfirmCreate is still true and binds them to the
        /// confirm grid. Records matched to an existing customer were cleared in CreateConvertTable
        /// and so are left out. CreateConvertTable must have run first, or mConvertData is not yet
        /// built.
        /// </summary>
        private void LoadConfirmTable() {
            Predicate<cDataImportCustomer> finder = pData => (pData.ConfirmCreate) ? true : false;
            mConfirmData = mConvertData.FindAll(finder);
            mConfirmDataBS.DataSource = mConfirmData;
        }        
        /// <summary>
        /// Shows and repaints the confirm-step processing panel, resets mImported to an empty list,
        /// and then runs ProcessCreateItems. The imported grid is then bound to mImportErrorList.
        /// </summary>
        private void ProcessImportItems() {
            panelProcessing_Confirm.Visible = true;
            panelProcessing_Confirm.Refresh();
            mImported = new List<cDataImportCustomer>();
            this.ProcessCreateItems();
            mImportedBS.DataSource = mImportErrorList;

        }

        #endregion
    }
}
