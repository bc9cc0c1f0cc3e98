/*
 * Drives the column-mapping and navigation steps of an inventory import wizard spread across four
 * tab pages: map columns, preview, confirm and results. LoadColNames fills the list of target
 * field names that the mapping editors offer and that CheckFirstRow matches against.
 * MakeColVisible shows only as many of the 35 column slots as the stored column count allows. Each
 * Next button builds the data for the following tab before switching to it, and each Previous
 * button clears the collection that the later tab had filled. The shared state is mImportData,
 * mConvertData, mConfirmData, the NextPressedTab flags and the two batch limits set just before
 * ProcessImportItems runs.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using WindowsApplication2.Prompts;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using AppHelper;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds two parallel name lists: mColNames, with a "-Do Not Import-" entry first, is
        /// bound through mColNamesBS, and mColNamesSimple holds the same field names without that
        /// entry and is used only for header matching in CheckFirstRow. When adding a field, add it
        /// to both lists. A name only in mColNames can be picked by hand but is never auto-filled
        /// from a header row, and a name only in mColNamesSimple can be auto-filled but is missing
        /// from the bound list.
        /// </summary>
        private void LoadColNames()
        {
            mColNames = new ArrayList();
            cColNames tempColNames = new cColNames();
            // The "-Do Not Import-" entry goes first, so it is the first item in the bound list.
            mColNames.Add(new cColNames("-Do Not Import-"));
            mColNames.Add(new cColNames("Barcode"));
            mColNames.Add(new cColNames("Barcode2"));
            mColNames.Add(new cColNames("Barcode3"));
            mColNames.Add(new cColNames("Barcode4"));
            mColNames.Add(new cColNames("Item Number"));
            mColNames.Add(new cColNames("Description"));
            mColNames.Add(new cColNames("Description2"));
            mColNames.Add(new cColNames("Description3"));
            mColNames.Add(new cColNames("Description4"));
            mColNames.Add(new cColNames("Size"));
            mColNames.Add(new cColNames("Attribute"));
            mColNames.Add(new cColNames("Attribute 2"));
            mColNames.Add(new cColNames("Department"));
            mColNames.Add(new cColNames("Category"));
            mColNames.Add(new cColNames("SubCategory"));
            mColNames.Add(new cColNames("Vendor"));
            mColNames.Add(new cColNames("Vendor2"));
            mColNames.Add(new cColNames("Vendor3"));
            mColNames.Add(new cColNames("Vendor4"));
            mColNames.Add(new cColNames("Vendor5"));
            mColNames.Add(new cColNames("Vendor Cost 2"));
            mColNames.Add(new cColNames("Vendor Cost 3"));
            mColNames.Add(new cColNames("Vendor Cost 4"));
            mColNames.Add(new cColNames("Vendor Cost 5"));
            mColNames.Add(new cColNames("Vendor Abv Name"));
            mColNames.Add(new cColNames("Vendor ItemNum"));
            mColNames.Add(new cColNames("Vendor ItemNum 2"));
            mColNames.Add(new cColNames("Vendor ItemNum 3"));
            mColNames.Add(new cColNames("Vendor ItemNum 4"));
            mColNames.Add(new cColNames("Vendor ItemNum 5"));
            mColNames.Add(new cColNames("Min"));
            mColNames.Add(new cColNames("Max"));
            mColNames.Add(new cColNames("Cost"));
            mColNames.Add(new cColNames("Price"));
            mColNames.Add(new cColNames("Min Price"));
            mColNames.Add(new cColNames("Price Level 1"));
            mColNames.Add(new cColNames("Price Level 2"));
            mColNames.Add(new cColNames("Price Level 3"));
            mColNames.Add(new cColNames("Price Level 4"));
            mColNames.Add(new cColNames("Price Level 5"));
            mColNames.Add(new cColNames("Store Price"));
            mColNames.Add(new cColNames("MSRP"));
            mColNames.Add(new cColNames("Mfg PartNum"));
            mColNames.Add(new cColNames("Is Taxable"));
            mColNames.Add(new cColNames("UDF 1"));
            mColNames.Add(new cColNames("UDF 2"));
            mColNames.Add(new cColNames("UDF 3"));
            mColNames.Add(new cColNames("UDF 4"));
            mColNames.Add(new cColNames("UDF 5"));
            mColNames.Add(new cColNames("Long Notes"));
            mColNames.Add(new cColNames("Internal Notes"));
            mColNames.Add(new cColNames("Is Flash Item"));
            mColNames.Add(new cColNames("Brand"));
            // The data source is assigned only after the list is complete, so everything bound
            // through mColNamesBS receives the full set of entries at once.
            mColNamesBS.DataSource = mColNames;
            // Leaves out "-Do Not Import-", so a header cell with that text is not treated as a
            // field name by CheckFirstRow.
            mColNamesSimple = new ArrayList();
            mColNamesSimple.Add("Barcode");
            mColNamesSimple.Add("Barcode2");
            mColNamesSimple.Add("Barcode3");
            mColNamesSimple.Add("Barcode4");
            mColNamesSimple.Add("Item Number");
            mColNamesSimple.Add("Description");
            mColNamesSimple.Add("Description2");
            mColNamesSimple.Add("Description3");
            mColNamesSimple.Add("Description4");
            mColNamesSimple.Add("Size");
            mColNamesSimple.Add("Attribute");
            mColNamesSimple.Add("Attribute 2");
            mColNamesSimple.Add("Department");
            mColNamesSimple.Add("Category");
            mColNamesSimple.Add("SubCategory");
            mColNamesSimple.Add("Vendor");
            mColNamesSimple.Add("Vendor2");
            mColNamesSimple.Add("Vendor3");
            mColNamesSimple.Add("Vendor4");
            mColNamesSimple.Add("Vendor5");
            mColNamesSimple.Add("Vendor Cost 2");
            mColNamesSimple.Add("Vendor Cost 3");
            mColNamesSimple.Add("Vendor Cost 4");
            mColNamesSimple.Add("Vendor Cost 5");
            mColNamesSimple.Add("Vendor Abv Name");
            mColNamesSimple.Add("Vendor ItemNum");
            mColNamesSimple.Add("Vendor ItemNum 2");
            mColNamesSimple.Add("Vendor ItemNum 3");
            mColNamesSimple.Add("Vendor ItemNum 4");
            mColNamesSimple.Add("Vendor ItemNum 5");
            mColNamesSimple.Add("Min");
            mColNamesSimple.Add("Max");
            mColNamesSimple.Add("Cost");
            mColNamesSimple.Add("Price");
            mColNamesSimple.Add("Min Price");
            mColNamesSimple.Add("Price Level 1");
            mColNamesSimple.Add("Price Level 2");
            mColNamesSimple.Add("Price Level 3");
            mColNamesSimple.Add("Price Level 4");
            mColNamesSimple.Add("Price Level 5");
            mColNamesSimple.Add("Store Price");
            mColNamesSimple.Add("MSRP");
            mColNamesSimple.Add("Mfg PartNum");
            mColNamesSimple.Add("Is Taxable");
            mColNamesSimple.Add("UDF 1");
            mColNamesSimple.Add("UDF 2");
            mColNamesSimple.Add("UDF 3");
            mColNamesSimple.Add("UDF 4");
            mColNamesSimple.Add("UDF 5");
            mColNamesSimple.Add("Long Notes");
            mColNamesSimple.Add("Internal Notes");
            mColNamesSimple.Add("Is Flash Item");
            mColNamesSimple.Add("Brand");
        }
        /// <summary>
        /// Shows or hides each of the 35 column slots. A slot is its grid column, mapping editor
        /// and label, and all three are switched together. Slot N is visible when aColCount + 1 is
        /// at least N. For example, aColCount = 4 gives 5, so slots 01–05 are shown and 06–35 are
        /// hidden. Every branch sets Visible explicitly, so calling this again with a smaller count
        /// hides slots an earlier call had shown. Counts above 34 show all 35 slots, and columns
        /// beyond the 35th have no slot. A stored value of -1 or less hides every slot.
        /// </summary>
        private void MakeColVisible()
        {
            // The + 1 makes the number of visible slots one more than the stored setting.
            int tempColCount = TempSettings.Default.aColCount + 1;
            // Checks run from slot 35 down to slot 01. Each check is independent, so the order
            // does not change the result.
            if (tempColCount < 35) { colCol35.Visible = false; mCol35Edit.Visible = false; labelCol35.Visible = false; }
            else { colCol35.Visible = true; mCol35Edit.Visible = true; labelCol35.Visible = true; }
            if (tempColCount < 34) { colCol34.Visible = false; mCol34Edit.Visible = false; labelCol34.Visible = false; }
            else { colCol34.Visible = true; mCol34Edit.Visible = true; labelCol34.Visible = true; }
            if (tempColCount < 33) { colCol33.Visible = false; mCol33Edit.Visible = false; labelCol33.Visible = false; }
            else { colCol33.Visible = true; mCol33Edit.Visible = true; labelCol33.Visible = true; }
            if (tempColCount < 32) { colCol32.Visible = false; mCol32Edit.Visible = false; labelCol32.Visible = false; }
            else { colCol32.Visible = true; mCol32Edit.Visible = true; labelCol32.Visible = true; }
            if (tempColCount < 31) { colCol31.Visible = false; mCol31Edit.Visible = false; labelCol31.Visible = false; }
            else { colCol31.Visible = true; mCol31Edit.Visible = true; labelCol31.Visible = true; }
            if (tempColCount < 30) { colCol30.Visible = false; mCol30Edit.Visible = false; labelCol30.Visible = false; }
            else { colCol30.Visible = true; mCol30Edit.Visible = true; labelCol30.Visible = true; }
            if (tempColCount < 29) { colCol29.Visible = false; mCol29Edit.Visible = false; labelCol29.Visible = false; }
            else { colCol29.Visible = true; mCol29Edit.Visible = true; labelCol29.Visible = true; }
            if (tempColCount < 28) { colCol28.Visible = false; mCol28Edit.Visible = false; labelCol28.Visible = false; }
            else { colCol28.Visible = true; mCol28Edit.Visible = true; labelCol28.Visible = true; }
            if (tempColCount < 27) { colCol27.Visible = false; mCol27Edit.Visible = false; labelCol27.Visible = false; }
            else { colCol27.Visible = true; mCol27Edit.Visible = true; labelCol27.Visible = true; }
            if (tempColCount < 26) { colCol26.Visible = false; mCol26Edit.Visible = false; labelCol26.Visible = false; }
            else { colCol26.Visible = true; mCol26Edit.Visible = true; labelCol26.Visible = true; }
            if (tempColCount < 25) { colCol25.Visible = false; mCol25Edit.Visible = false; labelCol25.Visible = false; }
            else { colCol25.Visible = true; mCol25Edit.Visible = true; labelCol25.Visible = true; }
            if (tempColCount < 24) { colCol24.Visible = false; mCol24Edit.Visible = false; labelCol24.Visible = false; }
            else { colCol24.Visible = true; mCol24Edit.Visible = true; labelCol24.Visible = true; }
            if (tempColCount < 23) { colCol23.Visible = false; mCol23Edit.Visible = false; labelCol23.Visible = false; }
            else { colCol23.Visible = true; mCol23Edit.Visible = true; labelCol23.Visible = true; }
            if (tempColCount < 22) { colCol22.Visible = false; mCol22Edit.Visible = false; labelCol22.Visible = false; }
            else { colCol22.Visible = true; mCol22Edit.Visible = true; labelCol22.Visible = true; }
            if (tempColCount < 21) { colCol21.Visible = false; mCol21Edit.Visible = false; labelCol21.Visible = false; }
            else { colCol21.Visible = true; mCol21Edit.Visible = true; labelCol21.Visible = true; }
            if (tempColCount < 20) { colCol20.Visible = false; mCol20Edit.Visible = false; labelCol20.Visible = false; }
            else { colCol20.Visible = true; mCol20Edit.Visible = true; labelCol20.Visible = true; }
            if (tempColCount < 19) { colCol19.Visible = false; mCol19Edit.Visible = false; labelCol19.Visible = false; }
            else { colCol19.Visible = true; mCol19Edit.Visible = true; labelCol19.Visible = true; }
            if (tempColCount < 18) { colCol18.Visible = false; mCol18Edit.Visible = false; labelCol18.Visible = false; }
            else { colCol18.Visible = true; mCol18Edit.Visible = true; labelCol18.Visible = true; }
            if (tempColCount < 17) { colCol17.Visible = false; mCol17Edit.Visible = false; labelCol17.Visible = false; }
            else { colCol17.Visible = true; mCol17Edit.Visible = true; labelCol17.Visible = true; }
            if (tempColCount < 16) { colCol16.Visible = false; mCol16Edit.Visible = false; labelCol16.Visible = false; }
            else { colCol16.Visible = true; mCol16Edit.Visible = true; labelCol16.Visible = true; }
            if (tempColCount < 15) { colCol15.Visible = false; mCol15Edit.Visible = false; labelCol15.Visible = false; }
            else { colCol15.Visible = true; mCol15Edit.Visible = true; labelCol15.Visible = true; }
            if (tempColCount < 14) { colCol14.Visible = false; mCol14Edit.Visible = false; labelCol14.Visible = false; }
            else { colCol14.Visible = true; mCol14Edit.Visible = true; labelCol14.Visible = true; }
            if (tempColCount < 13) { colCol13.Visible = false; mCol13Edit.Visible = false; labelCol13.Visible = false; }
            else { colCol13.Visible = true; mCol13Edit.Visible = true; labelCol13.Visible = true; }
            if (tempColCount < 12) { colCol12.Visible = false; mCol12Edit.Visible = false; labelCol12.Visible = false; }
            else { colCol12.Visible = true; mCol12Edit.Visible = true; labelCol12.Visible = true; }
            if (tempColCount < 11) { colCol11.Visible = false; mCol11Edit.Visible = false; labelCol11.Visible = false; }
            else { colCol11.Visible = true; mCol11Edit.Visible = true; labelCol11.Visible = true; }
            if (tempColCount < 10) { colCol10.Visible = false; mCol10Edit.Visible = false; labelCol10.Visible = false; }
            else { colCol10.Visible = true; mCol10Edit.Visible = true; labelCol10.Visible = true; }
            if (tempColCount < 9) { colCol09.Visible = false; mCol09Edit.Visible = false; labelCol09.Visible = false; }
            else { colCol09.Visible = true; mCol09Edit.Visible = true; labelCol09.Visible = true; }
            if (tempColCount < 8) { colCol08.Visible = false; mCol08Edit.Visible = false; labelCol08.Visible = false; }
            else { colCol08.Visible = true; mCol08Edit.Visible = true; labelCol08.Visible = true; }
            if (tempColCount < 7) { colCol07.Visible = false; mCol07Edit.Visible = false; labelCol07.Visible = false; }
            else { colCol07.Visible = true; mCol07Edit.Visible = true; labelCol07.Visible = true; }
            if (tempColCount < 6) { colCol06.Visible = false; mCol06Edit.Visible = false; labelCol06.Visible = false; }
            else { colCol06.Visible = true; mCol06Edit.Visible = true; labelCol06.Visible = true; }
            if (tempColCount < 5) { colCol05.Visible = false; mCol05Edit.Visible = false; labelCol05.Visible = false; }
            else { colCol05.Visible = true; mCol05Edit.Visible = true; labelCol05.Visible = true; }
            if (tempColCount < 4) { colCol04.Visible = false; mCol04Edit.Visible = false; labelCol04.Visible = false; }
            else { colCol04.Visible = true; mCol04Edit.Visible = true; labelCol04.Visible = true; }
            if (tempColCount < 3) { colCol03.Visible = false; mCol03Edit.Visible = false; labelCol03.Visible = false; }
            else { colCol03.Visible = true; mCol03Edit.Visible = true; labelCol03.Visible = true; }
            if (tempColCount < 2) { colCol02.Visible = false; mCol02Edit.Visible = false; labelCol02.Visible = false; }
            else { colCol02.Visible = true; mCol02Edit.Visible = true; labelCol02.Visible = true; }
            if (tempColCount < 1) { colCol01.Visible = false; mCol01Edit.Visible = false; labelCol01.Visible = false; }
            else { colCol01.Visible = true; mCol01Edit.Visible = true; labelCol01.Visible = true; }
        }
        /// <summary>
        /// Pre-fills the mapping editors from the first imported row, treating it as a possible
        /// header row. Each non-null cell is trimmed and looked up in mColNamesSimple with
        /// ArrayList.Contains, which is an exact, case-sensitive string comparison. For example, "
        /// Price " trims to "Price" and fills the editor, while "price" or "Unit Price" leave it
        /// unchanged. Cells that do not match leave the editor's current text as it was.
        /// LoadColNames must run first: if mColNamesSimple is still null, the first non-null cell
        /// throws a NullReferenceException. Only row 0 is read.
        /// </summary>
        private void CheckFirstRow()
        {
            // With no imported rows, nothing is pre-filled and every editor keeps its current
            // text.
            if (mImportData.Count > 0)
            {
                cDataImportData tempData = mImportData[0];
                // The null check comes before Trim, because calling Trim on a missing cell would
                // throw. Cell 01 feeds editor 01, and so on through 35, even for slots
                // MakeColVisible has hidden.
                if (tempData.Col01 != null) { if (mColNamesSimple.Contains(tempData.Col01.Trim())) mCol01Edit.Text = tempData.Col01.Trim(); }
                if (tempData.Col02 != null) { if (mColNamesSimple.Contains(tempData.Col02.Trim())) mCol02Edit.Text = tempData.Col02.Trim(); }
                if (tempData.Col03 != null) { if (mColNamesSimple.Contains(tempData.Col03.Trim())) mCol03Edit.Text = tempData.Col03.Trim(); }
                if (tempData.Col04 != null) { if (mColNamesSimple.Contains(tempData.Col04.Trim())) mCol04Edit.Text = tempData.Col04.Trim(); }
                if (tempData.Col05 != null) { if (mColNamesSimple.Contains(tempData.Col05.Trim())) mCol05Edit.Text = tempData.Col05.Trim(); }
                if (tempData.Col06 != null) { if (mColNamesSimple.Contains(tempData.Col06.Trim())) mCol06Edit.Text = tempData.Col06.Trim(); }
                if (tempData.Col07 != null) { if (mColNamesSimple.Contains(tempData.Col07.Trim())) mCol07Edit.Text = tempData.Col07.Trim(); }
                if (tempData.Col08 != null) { if (mColNamesSimple.Contains(tempData.Col08.Trim())) mCol08Edit.Text = tempData.Col08.Trim(); }
                if (tempData.Col09 != null) { if (mColNamesSimple.Contains(tempData.Col09.Trim())) mCol09Edit.Text = tempData.Col09.Trim(); }
                if (tempData.Col10 != null) { if (mColNamesSimple.Contains(tempData.Col10.Trim())) mCol10Edit.Text = tempData.Col10.Trim(); }
                if (tempData.Col11 != null) { if (mColNamesSimple.Contains(tempData.Col11.Trim())) mCol11Edit.Text = tempData.Col11.Trim(); }
                if (tempData.Col12 != null) { if (mColNamesSimple.Contains(tempData.Col12.Trim())) mCol12Edit.Text = tempData.Col12.Trim(); }
                if (tempData.Col13 != null) { if (mColNamesSimple.Contains(tempData.Col13.Trim())) mCol13Edit.Text = tempData.Col13.Trim(); }
                if (tempData.Col14 != null) { if (mColNamesSimple.Contains(tempData.Col14.Trim())) mCol14Edit.Text = tempData.Col14.Trim(); }
                if (tempData.Col15 != null) { if (mColNamesSimple.Contains(tempData.Col15.Trim())) mCol15Edit.Text = tempData.Col15.Trim(); }
                if (tempData.Col16 != null) { if (mColNamesSimple.Contains(tempData.Col16.Trim())) mCol16Edit.Text = tempData.Col16.Trim(); }
                if (tempData.Col17 != null) { if (mColNamesSimple.Contains(tempData.Col17.Trim())) mCol17Edit.Text = tempData.Col17.Trim(); }
                if (tempData.Col18 != null) { if (mColNamesSimple.Contains(tempData.Col18.Trim())) mCol18Edit.Text = tempData.Col18.Trim(); }
                if (tempData.Col19 != null) { if (mColNamesSimple.Contains(tempData.Col19.Trim())) mCol19Edit.Text = tempData.Col19.Trim(); }
                if (tempData.Col20 != null) { if (mColNamesSimple.Contains(tempData.Col20.Trim())) mCol20Edit.Text = tempData.Col20.Trim(); }
                if (tempData.Col21 != null) { if (mColNamesSimple.Contains(tempData.Col21.Trim())) mCol21Edit.Text = tempData.Col21.Trim(); }
                if (tempData.Col22 != null) { if (mColNamesSimple.Contains(tempData.Col22.Trim())) mCol22Edit.Text = tempData.Col22.Trim(); }
                if (tempData.Col23 != null) { if (mColNamesSimple.Contains(tempData.Col23.Trim())) mCol23Edit.Text = tempData.Col23.Trim(); }
                if (tempData.Col24 != null) { if (mColNamesSimple.Contains(tempData.Col24.Trim())) mCol24Edit.Text = tempData.Col24.Trim(); }
                if (tempData.Col25 != null) { if (mColNamesSimple.Contains(tempData.Col25.Trim())) mCol25Edit.Text = tempData.Col25.Trim(); }
                if (tempData.Col26 != null) { if (mColNamesSimple.Contains(tempData.Col26.Trim())) mCol26Edit.Text = tempData.Col26.Trim(); }
                if (tempData.Col27 != null) { if (mColNamesSimple.Contains(tempData.Col27.Trim())) mCol27Edit.Text = tempData.Col27.Trim(); }
                if (tempData.Col28 != null) { if (mColNamesSimple.Contains(tempData.Col28.Trim())) mCol28Edit.Text = tempData.Col28.Trim(); }
                if (tempData.Col29 != null) { if (mColNamesSimple.Contains(tempData.Col29.Trim())) mCol29Edit.Text = tempData.Col29.Trim(); }
                if (tempData.Col30 != null) { if (mColNamesSimple.Contains(tempData.Col30.Trim())) mCol30Edit.Text = tempData.Col30.Trim(); }
                if (tempData.Col31 != null) { if (mColNamesSimple.Contains(tempData.Col31.Trim())) mCol31Edit.Text = tempData.Col31.Trim(); }
                if (tempData.Col32 != null) { if (mColNamesSimple.Contains(tempData.Col32.Trim())) mCol32Edit.Text = tempData.Col32.Trim(); }
                if (tempData.Col33 != null) { if (mColNamesSimple.Contains(tempData.Col33.Trim())) mCol33Edit.Text = tempData.Col33.Trim(); }
                if (tempData.Col34 != null) { if (mColNamesSimple.Contains(tempData.Col34.Trim())) mCol34Edit.Text = tempData.Col34.Trim(); }
                if (tempData.Col35 != null) { if (mColNamesSimple.Contains(tempData.Col35.Trim())) mCol35Edit.Text = tempData.Col35.Trim(); }
            }
        }
        /// <summary>
        /// Closes the wizard from the mapping tab without building or importing anything.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Moves from mapping to preview. The convert table is built from the current mappings
        /// first, then the preview columns are set up. The tab changes only after both calls
        /// return, so an exception in either leaves the user on the mapping tab.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            CreateConvertTable();
            SetPreviewColumns();
            // The flag is set before the tab switch, so it is already true by the time the tab
            // change takes effect.
            NextPressedTab01 = true;
            xtraTabControl2.SelectedTabPage = tab02PreviewItems;
        }
        /// <summary>
        /// Steps back from preview to mapping and empties mConvertData first, so preview rows from
        /// this pass do not stay in the collection while mappings are edited.
        /// </summary>
        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            mConvertData.Clear();
            NextPressedTab02 = true;
            xtraTabControl2.SelectedTabPage = tab01MapColumns;
        }
        /// <summary>
        /// Moves from preview to confirm. The confirm table is loaded before its columns are set
        /// up, and the tab switches last.
        /// </summary>
        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            LoadConfirmTable();
            SetConfirmColumns();
            NextPressedTab02 = true;
            xtraTabControl2.SelectedTabPage = tab03ConfirmItems;
        }
        /// <summary>
        /// Marks preview rows for creation. A row is skipped only when it has an ItemNum value and
        /// is also flagged isDuplicate. A row with no ItemNum is selected even if it is a
        /// duplicate, and a row with an ItemNum that is not a duplicate is selected too. Rows that
        /// fail the test are set to false rather than left alone, so earlier manual ticks on them
        /// are cleared.
        /// </summary>
        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            // This loop assumes every entry in mConvertData is a cDataImportConvert, because
            // foreach casts each ArrayList element and throws on any other type.
            foreach (cDataImportConvert item in mConvertData)
            {
                if (!item.ItemNum.HasValue || !item.isDuplicate)
                    item.ConfirmCreate = true;
                else
                    item.ConfirmCreate = false;
            }
            // The rows are changed on the objects directly, so the grid is told to reread its data
            // to show the new check states.
            mConvertDataGV.RefreshData();
        }
        /// <summary>
        /// Unticks ConfirmCreate on every preview row, duplicates included, then refreshes the grid
        /// so the cleared boxes appear.
        /// </summary>
        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportConvert item in mConvertData)
            {
                item.ConfirmCreate = false;
            }
            mConvertDataGV.RefreshData();
        }
        /// <summary>
        /// Steps back from confirm to preview and empties mConfirmData first. It is filled again by
        /// LoadConfirmTable the next time the preview Next button is pressed.
        /// </summary>
        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            mConfirmData.Clear();
            NextPressedTab03 = true;
            xtraTabControl2.SelectedTabPage = tab02PreviewItems;
        }
        /// <summary>
        /// Runs the import only after a Yes/No prompt naming the current company. Answering No, or
        /// closing the dialog, leaves the wizard on the confirm tab with nothing changed.
        /// </summary>
        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            string tempMsg = "Continue with the import for " + cCompany.CompanyName + "?";
            tempMsg += Environment.NewLine + "WARNING: This cannot be undone.";
            DialogResult tempResult = XtraMessageBox.Show(tempMsg, "Continue?", MessageBoxButtons.YesNo);
            if (tempResult == DialogResult.Yes)
            {
                // Both batch limits are set from the spin editor before ProcessImportItems runs.
                // The second is always 100 less than the first, so 500 gives 500 and 400, and any
                // value under 100 makes the second limit negative.
                tempCountLimit1 = cConvert.ToInt(spinBatchSize.Value);
                tempCountLimit2 = tempCountLimit1 - 100;
                // The results columns are set up and the tab switches only after
                // ProcessImportItems returns, so an exception during the import leaves the user on
                // the confirm tab.
                ProcessImportItems();
                SetResultsColumns();
                NextPressedTab03 = true;
                xtraTabControl2.SelectedTabPage = tab04Results;
            }
        }
        /// <summary>
        /// Passes printableComponentLink1 to cExport.Export_Run, which does the Excel export of
        /// whatever that link prints.
        /// </summary>
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            cExport.Export_Run(printableComponentLink1);
        }
    }
}
