/*
 * A modal window lists every loyalty account for the current company in a grid and can replace
 * point balances from a comma-delimited file. LoadData pages the accounts into mLoyalty, which
 * feeds the grid through mLoyaltyBS. ImportExisting asks for a file, ReadFile splits each line
 * into thirty columns by calling ParseLine repeatedly against shared text fields, and the import
 * then creates accounts or records the difference in points as audit entries, saving in batches.
 * Closing with the Close button rolls back unsaved edits. SelectLoyalty reuses the same window as
 * a picker whose result comes back through a static field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.LoyaltyForms
{
    /// <summary>
    /// Holds one persistence manager for its whole life; every load, import and save in this window
    /// goes through it.
    /// </summary>
    public class xLoyaltyList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        #region Private fields
        private EntityList<Loyalty> mLoyalty;
        #endregion

        /// <summary>
        /// Set by ImportExisting and read by ReadFile for the chosen file name, so ReadFile must
        /// only run after the dialog returned a file.
        /// </summary>
        private OpenFileDialog ofn;
        /// <summary>
        /// Rows parsed by ReadFile and consumed by ImportExisting; each import replaces it with a
        /// fresh list, and it is emptied when the dialog is cancelled or reading fails.
        /// </summary>
        private List<cDataImportData> mImportData;
        /// <summary>
        /// The row being filled while ReadFile walks one line.
        /// </summary>
        private cDataImportData aImportData;
        private string DelimChar = ","; // Variable for user_defined comma separating character made global throughout this form.
        private string HelpChar = ""; // Variable to determine if comma separator is inside quotes.
        private string HelpCharEnd = ""; // Variable to determine if comma separator is inside quotes.
        private string replaceOld = char.ConvertFromUtf32(34) + char.ConvertFromUtf32(34); // Find "" and replace with ", used in quote-delimited imports.
        private string replaceNew = char.ConvertFromUtf32(34);
        /// <summary>
        /// Text of the current line that has not been parsed yet; ParseLine trims one field off its
        /// front on each call.
        /// </summary>
        private string inputLine;
        private int colCount = 0; // Count of data columns, made global throughout form.
        private int lineCount = 0; // Count of data lines, made global throughout form.
        /// <summary>
        /// Turned false by ParseLine once the last field of a line is taken, so the remaining
        /// column calls return empty strings; ReadFile turns it back on before the next line.
        /// </summary>
        private Boolean notEndLine = true;
        /// <summary>
        /// Static so that SelectLoyalty can still read the choice after the dialog is closed and
        /// disposed.
        /// </summary>
        private static Nullable<Int64> loyaltyId;

        public xLoyaltyList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // When the message number is 130 the taskbar icon helper runs first, and the message
            // then always passes on to the base handler.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xLoyaltyList sDialogForm = new xLoyaltyList(pPersMgr);
            sDialogForm.ShowDialog();
            sDialogForm.Dispose();
        }

        /// <summary>
        /// Returns null when the window closes without a choice, -1 when Clear is pressed, or the
        /// Id of the focused account when Select is pressed. The field is reset before showing so a
        /// previous choice cannot leak through.
        /// </summary>
        public static Nullable<Int64> SelectLoyalty(PersistenceManager pPersMgr)
        {
            xLoyaltyList sDialogForm = new xLoyaltyList(pPersMgr);
            sDialogForm.buttonSelect.Visible = true;
            sDialogForm.buttonClear.Visible = true;
            loyaltyId = null;
            sDialogForm.ShowDialog();
            sDialogForm.Dispose();
            return loyaltyId;
        }

        private void xLoyaltyList_Load(object sender, EventArgs e)
        {
            // The list must exist and be bound before LoadData fills it.
            ConfigureBindingSources();
            
            LoadData();
            // The checkpoint is opened only after loading, and buttonSave opens a new one after
            // each save.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            // Edit, Add and Import all hang on the same security right.
            buttonEdit.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Customer - Edit Loyalty Totals");
            buttonAdd.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Customer - Edit Loyalty Totals");
            buttonImportList.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Customer - Edit Loyalty Totals");
        }

        /// <summary>
        /// Swaps the designer's type-only data source for a live entity list, which LoadData then
        /// fills in place.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // mLoyaltyBS
            mLoyalty = new EntityList<Model.Loyalty>();
            mLoyaltyBS.DataSource = mLoyalty;
        }

        /// <summary>
        /// Reads all accounts matching the company clause in pages of 10000. The first page
        /// replaces the list contents, so calling this again, as buttonAdd does, refreshes rather
        /// than duplicates; later pages are appended until the last page, and non-overlapping pages
        /// keep rows from repeating.
        /// </summary>
        private void LoadData()
        {
            RdbQuery rdbQ1 = new RdbQuery(typeof(Model.Loyalty));
            rdbQ1.AddClause(cPersistenceHelper.CompanyCodeClause);

            PagedRdbQuery pRdbQ1 = new PagedRdbQuery(rdbQ1);
            pRdbQ1.PageSize = 10000; // Fetch 10000 rows per page.
            pRdbQ1.PagesShouldOverlap = false;

            mLoyalty.ReplaceRange(mPersMgr.GetEntities<Model.Loyalty>(pRdbQ1, QueryStrategy.Normal));

            while (!pRdbQ1.IsLastPage)
            {
                pRdbQ1.NextPage();
                mLoyalty.AddRange(mPersMgr.GetEntities<Model.Loyalty>(pRdbQ1, QueryStrategy.Normal));
            }
        }

        /// <summary>
        /// Close does a rollback, while Select and Clear close the window without one.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Revert all unsaved changes to the loyalty entries.
            EntityList<Entity> mEntities = new EntityList<Entity>();
            mEntities.AddRange(mLoyalty);
            cEntity.RollbackChanges(mEntities);
            this.Close();
        }

        /// <summary>
        /// Runs the whole import: explains the expected layout, reads the file, then applies each
        /// row to an account. A new LookupId creates an account whose earned points and balance
        /// both equal the file value. For an existing one the file value is the new balance, and
        /// the gap is booked as earned or redeemed points with an audit entry.
        /// </summary>
        private void ImportExisting()
        {
            string prompt = "The import file MUST be comma delimited.";
            prompt += Environment.NewLine + "The first column must be the LookupId.";
            prompt += Environment.NewLine + "The second column must be the Current Balance.";
            prompt += Environment.NewLine + "Failure to adhere to these guidelines will result in an improper import.";
            XtraMessageBox.Show(prompt);

            ofn = new OpenFileDialog();
            ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
            ofn.Title = "Type File";

            // A cancelled dialog leaves an empty row list and skips all processing.
            if (ofn.ShowDialog() == DialogResult.Cancel)
            {
                mImportData = new List<cDataImportData>();
            }
            else
            {
                try
                {
                    ReadFile(); // Read the .csv or .txt file into import rows.
                }
                catch
                {
                    mImportData = new List<cDataImportData>();
                    XtraMessageBox.Show("Error opening file", "File Error");
                }

                cProgressBox.Show();
                // Increment counts with each addition to use for intermediate saves.
                int pSaveCount = 0;
                int pSaveDetail = 0;
                int pImportRow = 0;
                int pImportCount = mImportData.Count;
                Boolean pImportFailed = false;
                cProgressBox.UpdateProgress(pImportRow, pImportCount, "Processing Import");
                try
                {
                    foreach (cDataImportData irow in mImportData)
                    {
                        pImportRow++;
                        // Looks only in entities already held by the manager, which LoadData
                        // filled, so an account not loaded counts as new.
                        Loyalty pLoyalty = cPersistenceHelper.GetLoyalty_Single(mPersMgr, irow.Col01, QueryStrategy.CacheOnly);
                        if (cModelHelper.isNullEntity(pLoyalty))
                        {
                            pSaveCount++;
                            pLoyalty = Loyalty.Create(mPersMgr,cConvert.ToInt64(cCompany.CompanyCode),irow.Col01);
                            pLoyalty.PointsEarned = cConvert.ToIntVar(irow.Col02);
                            pLoyalty.PointsRedeemed = 0;
                            pLoyalty.PointsBalance = cConvert.ToIntVar(irow.Col02);
                            this.mLoyalty.Add(pLoyalty);
                            // After 9000 changed accounts the pending changes are written; the
                            // counter is reset only on success, so a failed save is retried on the
                            // next changed row.
                            if (pSaveCount >= 9000)
                            {
                                cProgressBox.UpdateProgress(pImportRow, pImportCount, "Intermidiate Save");
                                Boolean completed = cPersistenceHelper.SaveAllChanges_General(mPersMgr);
                                if (completed) pSaveCount = 0;
                            }
                        }
                        else
                        {
                            Nullable<int> pPointsEarned = pLoyalty.PointsEarned;
                            Nullable<int> pPointsRedeemed = pLoyalty.PointsRedeemed;
                            Nullable<int> pPointsDetail = cConvert.ToIntVar(irow.Col02);
                            // The file value is treated as the target balance. With a balance of
                            // 100 and a file value of 130, changeIn is 30 and earned points rise
                            // by 30.
                            int changeIn = cConvert.ToInt(pPointsDetail) - cConvert.ToInt(pLoyalty.PointsBalance);
                            // Audit kind 0 records a rise in earned points, from the old earned
                            // total by changeIn to the new total.
                            if (changeIn > 0)
                            {
                                int pPointsNew = cConvert.ToInt(pPointsEarned) + changeIn;
                                LoyaltyAudit pLA01 = cLoyalty.create_Audit(mPersMgr, pLoyalty, "Loyalty Import", 0, pPointsEarned, changeIn, pPointsNew);
                                pSaveCount++;
                                pLoyalty.PointsEarned = pPointsNew;
                                pSaveDetail++;
                            }
                            // With a balance of 100 and a file value of 80, changeIn is -20, so
                            // changeOut is 20 and redeemed points rise by 20 under audit kind 1.
                            // An equal value changes nothing and counts toward no save.
                            if (changeIn < 0)
                            {
                                int changeOut = 0 - changeIn;
                                int pPointsNew = cConvert.ToInt(pPointsRedeemed) + changeOut;
                                LoyaltyAudit pLA02 = cLoyalty.create_Audit(mPersMgr, pLoyalty, "Loyalty Import", 1, pPointsRedeemed, changeOut, pPointsNew);
                                pSaveCount++;
                                pLoyalty.PointsRedeemed = pPointsNew;
                                pSaveDetail++;
                            }
                            if (pSaveCount >= 9000)
                            {
                                cProgressBox.UpdateProgress(pImportRow, pImportCount, "Intermidiate Save");
                                Boolean completed = cPersistenceHelper.SaveAllChanges_General(mPersMgr);
                                if (completed) pSaveCount = 0;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception ends the loop at the current row; rows before it stay in the
                    // manager, and those already saved in a batch remain saved.
                    pImportFailed = true;
                }
                cProgressBox.UpdateProgress(pImportRow, pImportCount, "Saving Import");
                // pSaveDetail is never reset by the batch saves, so unless a row failed, a last save
                // runs once any existing account has changed, even if nothing is left pending.
                if (!pImportFailed & ((pSaveCount > 0) | (pSaveDetail > 0))) cPersistenceHelper.SaveAllChanges_General(mPersMgr);
                cProgressBox.UpdateProgress(pImportRow, pImportCount, pImportFailed ? "Import Failed" : "Import Saved");
                // Refresh grids after entire import is committed.
                mLoyaltyGV.RefreshData();
                cProgressBox.Close();
                if (pImportFailed) XtraMessageBox.Show("The import stopped at row " + pImportRow + ". The remaining rows were not imported.", "Import Error");
            }
        }

        /// <summary>
        /// Reads the file line by line and always calls ParseLine thirty times per line, so lines
        /// with fewer fields get empty strings in the trailing columns and fields past the
        /// thirtieth are never read.
        /// </summary>
        private void ReadFile()
        {
            inputLine = "";
            mImportData = new List<cDataImportData>();
            FileStream fs = new FileStream(ofn.FileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            try
            {
                while ((inputLine = sr.ReadLine()) != null)
                {
                    // lineCount drives ParseLine's column count, which only grows while the first
                    // line is parsed.
                    lineCount++;
                    aImportData = new cDataImportData();
                    aImportData.Col01 = ParseLine();
                    aImportData.Col02 = ParseLine();
                    aImportData.Col03 = ParseLine();
                    aImportData.Col04 = ParseLine();
                    aImportData.Col05 = ParseLine();
                    aImportData.Col06 = ParseLine();
                    aImportData.Col07 = ParseLine();
                    aImportData.Col08 = ParseLine();
                    aImportData.Col09 = ParseLine();
                    aImportData.Col10 = ParseLine();
                    aImportData.Col11 = ParseLine();
                    aImportData.Col12 = ParseLine();
                    aImportData.Col13 = ParseLine();
                    aImportData.Col14 = ParseLine();
                    aImportData.Col15 = ParseLine();
                    aImportData.Col16 = ParseLine();
                    aImportData.Col17 = ParseLine();
                    aImportData.Col18 = ParseLine();
                    aImportData.Col19 = ParseLine();
                    aImportData.Col20 = ParseLine();
                    aImportData.Col21 = ParseLine();
                    aImportData.Col22 = ParseLine();
                    aImportData.Col23 = ParseLine();
                    aImportData.Col24 = ParseLine();
                    aImportData.Col25 = ParseLine();
                    aImportData.Col26 = ParseLine();
                    aImportData.Col27 = ParseLine();
                    aImportData.Col28 = ParseLine();
                    aImportData.Col29 = ParseLine();
                    aImportData.Col30 = ParseLine();
                    mImportData.Add(aImportData);
                    notEndLine = true;
                }
            }
            finally
            {
                // Closing the reader in finally releases the file even when a line fails.
                sr.Close();
            }
            // The column count from the first line is stored in the temporary settings.
            Settings.TempSettings.Default.aColCount = colCount;
        }

        /// <summary>
        /// Returns the next field from inputLine and removes it with its delimiter. For A,,5 the
        /// calls return A, then an empty string because the comma sits at index 0, then 5 as the
        /// last field, after which notEndLine is false and all later calls return empty strings. A
        /// trailing comma leaves an empty inputLine, which yields empty strings without ending the
        /// line.
        /// </summary>
        private string ParseLine()
        {
            HelpChar = char.ConvertFromUtf32(34); // Determines if a comma is inside quotes used on delimited imports.
            HelpCharEnd = char.ConvertFromUtf32(34) + ",";
            string startQuote = "\"";
            string endQuote = "\",";
            string outData = "";

            if (notEndLine)   // Stop parsing if the end of a line has been reached.
            {
                try
                {
                    if (inputLine == "")
                    {
                        outData = "";
                        notEndLine = true;
                    }
                    else if (inputLine.StartsWith(startQuote))
                    {
                        // A quoted field ends at a quote followed by a comma. For "Smith, J",10
                        // the closing pair is at index 9, so the field is the 8 characters after
                        // the opening quote, Smith, J, and 11 characters are removed, leaving 10.
                        int quoteIndex = inputLine.IndexOf(endQuote);
                        if (quoteIndex > 0)
                        {
                            outData = inputLine.Substring(1, quoteIndex - 1);
                        }
                        if (quoteIndex >= 0)
                        {
                            inputLine = inputLine.Remove(0, quoteIndex + 2);
                            // On the first line, each field that ends in a delimiter adds one to
                            // colCount; a last field without a following delimiter is not counted,
                            // so A,5 gives 1.
                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }
                        }
                        // If no closing quote plus comma is found, this is the last field. It is
                        // returned without its opening and closing quotes.
                        if (quoteIndex < 0 & inputLine.Length > 0)
                        {
                            outData = inputLine.Substring(1);
                            if (outData.EndsWith(startQuote)) outData = outData.Substring(0, outData.Length - 1);
                            notEndLine = false;
                        }
                    }
                    else if (inputLine.Substring(0, 1) != HelpChar)
                    {
                        // An unquoted field ends at the first delimiter; commas cannot appear
                        // inside it.
                        int delimIndex = inputLine.IndexOf(DelimChar);
                        if (delimIndex > 0)
                        {
                            outData = inputLine.Substring(0, delimIndex);
                        }
                        if (delimIndex >= 0)
                        {
                            inputLine = inputLine.Remove(0, delimIndex + 1);
                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }
                        }
                        if (delimIndex < 0 & inputLine.Length > 0)
                        {
                            outData = inputLine;
                            notEndLine = false;
                        }
                    }
                    else
                    {
                        inputLine = inputLine.Remove(0, 1);
                        int delimIndex = inputLine.IndexOf(HelpCharEnd);
                        if (delimIndex > 0)
                        {
                            outData = inputLine.Substring(0, delimIndex);
                            outData = outData.Replace(replaceOld, replaceNew);
                        }
                        if (delimIndex >= 0)
                        {
                            inputLine = inputLine.Remove(0, delimIndex + 2);
                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }
                        }
                        if (delimIndex < 0 & inputLine.Length > 0)
                        {
                            outData = inputLine;
                            notEndLine = false;
                        }
                    }
                }
                catch (Exception)
                {
                    // A parsing error yields an empty field and leaves the line open, so the
                    // remaining calls for this line keep trying on what is left of it.
                    outData = "";
                    notEndLine = true;
                }
            }
            return outData;
        }

        private void buttonImportList_Click(object sender, EventArgs e)
        {
            ImportExisting();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // After saving, a new checkpoint starts so later rollbacks only cover later edits.
            cPersistenceHelper.SaveChanges_Basic(mPersMgr);
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            mLoyaltyGV.RefreshData();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's row handle follows sorting and filtering, so it is mapped back to the
                // index in mLoyalty. With no focused row the lookup throws and the empty catch
                // leaves the window open.
                Loyalty pLoyalty = mLoyalty[mLoyaltyGV.GetDataSourceRowIndex(mLoyaltyGV.FocusedRowHandle)];
                loyaltyId = pLoyalty.Id;
                this.Close();
            }
            catch { }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // -1 tells the SelectLoyalty caller to clear its selection, which differs from the
            // null left by closing without a choice.
            loyaltyId = -1;
            this.Close();
        }

        private void buttonHistory_Click(object sender, EventArgs e)
        {
            try
            {
                Loyalty pLoyalty = mLoyalty[mLoyaltyGV.GetDataSourceRowIndex(mLoyaltyGV.FocusedRowHandle)];
                // Opens the audit list for the focused account only.
                xLoyaltyAuditList.ShowForm(mPersMgr, pLoyalty.Id);  
            }
            catch { }
        }

        private void buttonHistoryAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the history report without an account, unlike buttonHistoryPrint, which
                // passes the focused one.
                xrLoyaltyHistory.RunReport(mPersMgr);
            }
            catch { }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Loyalty pLoyalty = mLoyalty[mLoyaltyGV.GetDataSourceRowIndex(mLoyaltyGV.FocusedRowHandle)];
                // Edits the focused account in place, through the same manager, so its changes
                // stay pending until saved or rolled back.
                xLoyaltyEdit.ShowForm(mPersMgr, pLoyalty);
            }
            catch { }
        }

        private void buttonHistoryPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Loyalty pLoyalty = mLoyalty[mLoyaltyGV.GetDataSourceRowIndex(mLoyaltyGV.FocusedRowHandle)];
                xrLoyaltyHistory.RunReport(mPersMgr, pLoyalty);
            }
            catch { }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A null account asks the edit form to make a new one; the list is then reloaded so it
            // appears in the grid.
            xLoyaltyEdit.ShowForm(mPersMgr, null);
            LoadData();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound at design time to the entity type only; ConfigureBindingSources sets the real list
        /// at load.
        /// </summary>
        private System.Windows.Forms.BindingSource mLoyaltyBS;
        private DevExpress.XtraGrid.GridControl mLoyaltyGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mLoyaltyGV;
        private DevExpress.XtraGrid.Columns.GridColumn colLookupId;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsRedeemed;
        private DevExpress.XtraGrid.Columns.GridColumn colPointsBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonImportList;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private DevExpress.XtraEditors.SimpleButton buttonHistory;
        private DevExpress.XtraEditors.SimpleButton buttonHistoryAll;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription01;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription02;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription03;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonHistoryPrint;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every grid column is read-only and the grid shows an auto-filter row. Save, Select,
        /// Clear and Add start hidden, with SelectLoyalty showing Select and Clear, and the title
        /// bar has no control box, so the buttons are the way to leave the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mLoyaltyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mLoyaltyGC = new DevExpress.XtraGrid.GridControl();
            this.mLoyaltyGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLookupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsRedeemed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonImportList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistory = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistoryAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistoryPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mLoyaltyBS
            // 
            this.mLoyaltyBS.DataSource = typeof(Model.Loyalty);
            // 
            // mLoyaltyGC
            // 
            this.mLoyaltyGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLoyaltyGC.DataSource = this.mLoyaltyBS;
            this.mLoyaltyGC.Location = new System.Drawing.Point(12, 12);
            this.mLoyaltyGC.MainView = this.mLoyaltyGV;
            this.mLoyaltyGC.Name = "mLoyaltyGC";
            this.mLoyaltyGC.ShowOnlyPredefinedDetails = true;
            this.mLoyaltyGC.Size = new System.Drawing.Size(662, 448);
            this.mLoyaltyGC.TabIndex = 0;
            this.mLoyaltyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mLoyaltyGV});
            // 
            // mLoyaltyGV
            // 
            this.mLoyaltyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLookupId,
            this.colPointsEarned,
            this.colPointsRedeemed,
            this.colPointsBalance,
            this.colModifyDate,
            this.colDescription01,
            this.colDescription02,
            this.colDescription03});
            this.mLoyaltyGV.GridControl = this.mLoyaltyGC;
            this.mLoyaltyGV.Name = "mLoyaltyGV";
            this.mLoyaltyGV.OptionsView.ShowAutoFilterRow = true;
            // 
            // colLookupId
            // 
            this.colLookupId.FieldName = "LookupId";
            this.colLookupId.Name = "colLookupId";
            this.colLookupId.OptionsColumn.AllowEdit = false;
            this.colLookupId.Visible = true;
            this.colLookupId.VisibleIndex = 0;
            // 
            // colPointsEarned
            // 
            this.colPointsEarned.FieldName = "PointsEarned";
            this.colPointsEarned.Name = "colPointsEarned";
            this.colPointsEarned.OptionsColumn.AllowEdit = false;
            this.colPointsEarned.Visible = true;
            this.colPointsEarned.VisibleIndex = 1;
            // 
            // colPointsRedeemed
            // 
            this.colPointsRedeemed.FieldName = "PointsRedeemed";
            this.colPointsRedeemed.Name = "colPointsRedeemed";
            this.colPointsRedeemed.OptionsColumn.AllowEdit = false;
            this.colPointsRedeemed.Visible = true;
            this.colPointsRedeemed.VisibleIndex = 2;
            // 
            // colPointsBalance
            // 
            this.colPointsBalance.FieldName = "PointsBalance";
            this.colPointsBalance.Name = "colPointsBalance";
            this.colPointsBalance.OptionsColumn.AllowEdit = false;
            this.colPointsBalance.Visible = true;
            this.colPointsBalance.VisibleIndex = 3;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            this.colModifyDate.Visible = true;
            this.colModifyDate.VisibleIndex = 4;
            // 
            // colDescription01
            // 
            this.colDescription01.FieldName = "Description01";
            this.colDescription01.Name = "colDescription01";
            this.colDescription01.OptionsColumn.AllowEdit = false;
            this.colDescription01.Visible = true;
            this.colDescription01.VisibleIndex = 5;
            // 
            // colDescription02
            // 
            this.colDescription02.FieldName = "Description02";
            this.colDescription02.Name = "colDescription02";
            this.colDescription02.OptionsColumn.AllowEdit = false;
            this.colDescription02.Visible = true;
            this.colDescription02.VisibleIndex = 6;
            // 
            // colDescription03
            // 
            this.colDescription03.FieldName = "Description03";
            this.colDescription03.Name = "colDescription03";
            this.colDescription03.OptionsColumn.AllowEdit = false;
            this.colDescription03.Visible = true;
            this.colDescription03.VisibleIndex = 7;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(680, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonImportList
            // 
            this.buttonImportList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportList.Location = new System.Drawing.Point(680, 41);
            this.buttonImportList.Name = "buttonImportList";
            this.buttonImportList.Size = new System.Drawing.Size(75, 23);
            this.buttonImportList.TabIndex = 2;
            this.buttonImportList.Text = "Import List";
            this.buttonImportList.Click += new System.EventHandler(this.buttonImportList_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(680, 390);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.Location = new System.Drawing.Point(680, 419);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 4;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Visible = false;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClear.Location = new System.Drawing.Point(680, 448);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 5;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Visible = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonHistory
            // 
            this.buttonHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistory.Location = new System.Drawing.Point(680, 99);
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.Size = new System.Drawing.Size(75, 23);
            this.buttonHistory.TabIndex = 6;
            this.buttonHistory.Text = "History Grid";
            this.buttonHistory.Click += new System.EventHandler(this.buttonHistory_Click);
            // 
            // buttonHistoryAll
            // 
            this.buttonHistoryAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistoryAll.Location = new System.Drawing.Point(680, 128);
            this.buttonHistoryAll.Name = "buttonHistoryAll";
            this.buttonHistoryAll.Size = new System.Drawing.Size(75, 23);
            this.buttonHistoryAll.TabIndex = 7;
            this.buttonHistoryAll.Text = "History All";
            this.buttonHistoryAll.Click += new System.EventHandler(this.buttonHistoryAll_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(680, 157);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 8;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonHistoryPrint
            // 
            this.buttonHistoryPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistoryPrint.Location = new System.Drawing.Point(680, 70);
            this.buttonHistoryPrint.Name = "buttonHistoryPrint";
            this.buttonHistoryPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonHistoryPrint.TabIndex = 9;
            this.buttonHistoryPrint.Text = "History";
            this.buttonHistoryPrint.Click += new System.EventHandler(this.buttonHistoryPrint_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(680, 186);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 10;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Visible = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // xLoyaltyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 472);
            this.ControlBox = false;
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonHistoryPrint);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonHistoryAll);
            this.Controls.Add(this.buttonHistory);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonImportList);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mLoyaltyGC);
            this.MinimumSize = new System.Drawing.Size(783, 511);
            this.Name = "xLoyaltyList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLoyaltyList";
            this.Load += new System.EventHandler(this.xLoyaltyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLoyaltyGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
