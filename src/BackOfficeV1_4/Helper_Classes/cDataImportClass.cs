/*
 * Reads a CSV or text file that the user picks into rows of up to thirty text columns, then hands
 * those rows to an import or update dialog. Each static entry point checks the Inv_InventoryImport
 * right and the daily security code prompt, then builds a new instance and calls one Start method.
 * Every Start method calls SelectFile, which shows the file dialog and calls ReadFile, and
 * ReadFile calls ParseLine thirty times for each line. Rows land in the static mImportData list,
 * which all instances share and which SelectFile assigns on every path, so callers read it right
 * after SelectFile returns. An empty list after a cancel or a read error makes each Start method
 * skip its dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cDataImportClass
    {
        /// <summary>
        /// Separator for unquoted fields. Quoted fields end at the quote-comma pair instead.
        /// </summary>
        string DelimChar = ",";
        /// <summary>
        /// Unread rest of the current line. ReadFile loads it, and each ParseLine call cuts one
        /// field off its front, so the thirty calls must stay in column order.
        /// </summary>
        string strLineInput = "";
        /// <summary>
        /// ParseLine sets this false once it takes the last field of a line, so the calls after
        /// that return "". ReadFile sets it back to true before the next line.
        /// </summary>
        private bool blnNotEndLine = true;
        /// <summary>
        /// holds one entry for each line of data in the file
        /// </summary>
        private static List<cDataImportData> mImportData;
        /// <summary>
        /// ParseLine sets these to the quote and quote-comma strings at the start of every call.
        /// </summary>
        string HelpChar = "";
        string HelpCharEnd = "";
        /// <summary>
        /// Replacing a doubled quote with one quote turns the CSV escape into a literal quote, so
        /// 5""x7 becomes 5"x7.
        /// </summary>
        string strReplaceOld = "\"" + "\"";  //text
        string strReplaceNew = "\"" + "";   //text
        /// <summary>
        /// Grows only while intLine is 1, so it describes the first line of the file. ReadFile
        /// copies it to TempSettings when the read finishes.
        /// </summary>
        int intColumns = 0;
        /// <summary>
        /// One-based number of the line being parsed. It is an instance field, so each new
        /// cDataImportClass starts at zero.
        /// </summary>
        int intLine = 0;

        /// <summary>
        /// Row being filled for the current line. ReadFile creates a new one for each line before
        /// adding it to mImportData.
        /// </summary>
        cDataImportData aImportData;

        #region Public Methods --------------------

        /// <summary>
        /// Reads a file without opening any dialog afterwards and returns the shared list. The list
        /// is empty after a cancel or a read error, and otherwise holds one entry per line.
        /// </summary>
        public static List<cDataImportData> ImportPriceCostFile()
        {
            cDataImportClass aImportClass = new cDataImportClass();
            aImportClass.UpdateCosts();
            return mImportData;
        }

        /// <summary>
        /// Only reads the file into mImportData. Callers such as ImportPriceCostFile take the rows
        /// from that list.
        /// </summary>
        public void UpdateCosts()
        {
            Cursor.Current = Cursors.WaitCursor;
            SelectFile();
            
            Cursor.Current = Cursors.Default;
        }

        public void StartDataImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            // Runs before either import path, including the V2 dialog, which does not go through
            // SelectFile here.
            cChangeScript.EnableAllConstraints();

            // The InventoryImportV2 setting picks the newer InventoryImportProcess dialog, which
            // receives only the persistence manager. Otherwise the file is read here and its rows
            // are passed to xInvImport.
            if(TestSettings.Default.InventoryImportV2)
            {
                InventoryImportProcess aInventoryImport = new InventoryImportProcess(pPersMgr);
                aInventoryImport.ShowDialog();
            } else
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectFile();
                // SelectFile assigns mImportData on every path (cancel, error or read), so this
                // count always belongs to the file just chosen, or is 0.
                if (mImportData.Count > 0)
                {
                    Setup.Inventory_Import.xInvImport aImprtFrm = new Setup.Inventory_Import.xInvImport(pPersMgr, mImportData);
                    aImprtFrm.ShowDialog();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Without the Inv_InventoryImport right a message is shown. With it, a false result from
        /// the daily security code prompt ends the call with no message. The other static entry
        /// points use the same gate.
        /// </summary>
        public static void InventoryImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartDataImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        /// <summary>
        /// Same gate, then leads to the shared update wizard in InventoryUpdate mode.
        /// </summary>
        public static void InventoryUpdate(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartInventoryUpdate(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }



        /// <summary>
        /// Same gate, then leads to the update wizard in InvVendImport mode.
        /// </summary>
        public static void InvVendImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartInvVendImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }



        /// <summary>
        /// Same gate, then leads to the update wizard in QuantityImport mode.
        /// </summary>
        public static void QuantityImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartQuantityImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }


        /// <summary>
        /// Customer rows go to xCustomerImportWizard. The same empty-list check skips it after a
        /// cancel or a read error.
        /// </summary>
        public  void StartCustomerImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;
            SelectFile();
            if (mImportData.Count > 0)
            {
                Wizards.xCustomerImportWizard aImprtFrm = new Wizards.xCustomerImportWizard(pPersMgr, mImportData);
                aImprtFrm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Customer import is gated by the inventory import right, not by a customer right.
        /// </summary>
        public static void CustomerImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if(cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if(Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartCustomerImport(pPersMgr);
                }
            } else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        /// <summary>
        /// Also gated by the inventory import right. It leads to the update wizard in
        /// CustomerOnAccountUpdate mode.
        /// </summary>
        public static void CustomerOnAccountUpdate(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartCustomerOnAccountUpdate(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }



        /// <summary>
        /// These four wrappers differ only in the eDataUpdateKind they pass to StartDataUpdate.
        /// </summary>
        public void StartInventoryUpdate(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            StartDataUpdate(pPersMgr, Wizards.eDataUpdateKind.InventoryUpdate);
        }

        public void StartInvVendImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            StartDataUpdate(pPersMgr, Wizards.eDataUpdateKind.InvVendImport);
        }

        public void StartQuantityImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            StartDataUpdate(pPersMgr, Wizards.eDataUpdateKind.QuantityImport);
        }

        public void StartCustomerOnAccountUpdate(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            StartDataUpdate(pPersMgr, Wizards.eDataUpdateKind.CustomerOnAccountUpdate);
        }

        /// <summary>
        /// Reads the file, then lets the user update the records on file from its rows; as with
        /// the other imports, nothing opens after a cancel, a read error or an empty file.
        /// </summary>
        private void StartDataUpdate(IdeaBlade.Persistence.PersistenceManager pPersMgr, Wizards.eDataUpdateKind pKind)
        {
            Cursor.Current = Cursors.WaitCursor;
            SelectFile();
            if (mImportData.Count > 0)
            {
                // The using block disposes the wizard once its modal dialog closes.
                using (Wizards.xDataUpdateWizard aUpdateFrm = new Wizards.xDataUpdateWizard(pPersMgr, mImportData, pKind))
                {
                    aUpdateFrm.ShowDialog();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Vendor rows go to xVendorImportWizard, under the same empty-list check.
        /// </summary>
        public void StartVendorImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;
            SelectFile();
            if (mImportData.Count > 0)
            {
                BackOfficeV1_4.PurchaseForms.Vendor_Forms.xVendorImportWizard aImprtFrm = new PurchaseForms.Vendor_Forms.xVendorImportWizard(pPersMgr, mImportData);
                aImprtFrm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Vendor import is also gated by the inventory import right.
        /// </summary>
        public static void VendorImport(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport))
            {
                if (Prompts.xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass aImportClass = new cDataImportClass();
                    aImportClass.StartVendorImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        #endregion ---------------------------------

        #region Private Methods --------------------

        /// <summary>
        /// Kept as a field so that ReadFile can open ofn.FileName. SelectFile must assign it before
        /// ReadFile runs.
        /// </summary>
        OpenFileDialog ofn;
        private void SelectFile()
        {
            ofn = new OpenFileDialog();
            ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
            ofn.Title = "Type File";
            // Any result other than Cancel goes on to read the chosen file.
            if (ofn.ShowDialog() == DialogResult.Cancel)
            {
                // An empty list, not null, lets callers test Count without a null check.
                mImportData = new List<cDataImportData>();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    ReadFile();
                }
                catch
                {
                    // Any exception from ReadFile, such as a file that cannot be opened, discards
                    // the rows already read. The list is left empty, so no dialog opens.
                    mImportData = new List<cDataImportData>();
                    XtraMessageBox.Show("Error opening file", "File Error");
                }
            } 
        }


        public cDataImportClass()
        {
        }
        
        private void ReadFile()
        {
            strLineInput = "";
            // A fresh list here means a second read never appends to the previous file's rows.
            mImportData = new List<cDataImportData>();
            using (FileStream aStreamFile = new FileStream(ofn.FileName, FileMode.Open, FileAccess.Read))
            using (StreamReader aStreamReader = new StreamReader(aStreamFile))
            {
                // ReadLine returns null only at the end of the stream. An empty line still yields
                // a row whose thirty columns are all "".
                while ((strLineInput = aStreamReader.ReadLine()) != null)
                {
                    try
                    {
                        // Done on the whole line before any field is cut, so the parser sees only
                        // single quote characters.
                        strLineInput = strLineInput.Replace(strReplaceOld, strReplaceNew);
                    }
                    catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

                    // The first pass makes intLine 1, the only value at which ParseLine counts
                    // columns.
                    intLine++;
                    aImportData = new cDataImportData();

                    // Each call consumes one field. If a line has fewer than thirty fields, the
                    // rest are filled with "", and fields past the thirtieth are left unread. For
                    // example, a,b gives Col01 a, Col02 b and Col03 to Col30 "".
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
                    // Without this reset, every line after the first line that reached its end
                    // would come back with all columns empty.
                    blnNotEndLine = true;
                }
            }
            // Stores the column count from the first line once the whole file has been read.
            TempSettings.Default.aColCount = intColumns;
         }

    
        /// <summary>
        /// Cuts the next field off the front of strLineInput and returns it. Quoted fields end at
        /// ", so commas inside quotes are kept: "Acme, Inc",12 gives Acme, Inc and leaves 12. A
        /// field without a trailing delimiter is treated as the last one. Its rest is returned
        /// without its quotes, so "abc" gives abc, and blnNotEndLine turns false so later calls
        /// return "".
        /// </summary>
        private string ParseLine()
        {
            HelpChar = char.ConvertFromUtf32(34);
            HelpCharEnd = char.ConvertFromUtf32(34) + ",";

            string strStart = "\"";
            string strEnd = "\",";
            string aResult = "";

            // Once the end of the line has been reached, the remaining calls for this row skip
            // straight to returning "".
            if (blnNotEndLine)
                try
                {

                    // An empty remainder, such as after the trailing comma in a,b, returns "" and
                    // keeps blnNotEndLine true, so the later calls also return "".
                    if (strLineInput == "")
                    {
                        aResult = "";
                        blnNotEndLine = true;
                    }
                    else

                        if (strLineInput.StartsWith(strStart) == true)
                        {
                            // For "x,y",5 the search finds the quote-comma at index 4. The field
                            // is taken from index 1 for 3 characters (x,y), and 6 characters are
                            // removed, leaving 5.
                            int intPos = strLineInput.IndexOf(strEnd);
                            if (intPos > 0)
                            {
                                aResult = strLineInput.Substring(1, intPos - 1);
                            }
                            if (intPos >= 0)
                            {
                                strLineInput = strLineInput.Remove(0, (intPos + 2));
                                // On the first line, each field cut off together with its
                                // delimiter adds one to intColumns.
                                if (intLine == 1) { intColumns++; }
                            }
                            if (intPos < 0 & strLineInput.Length > 0)
                            {
                                aResult = strLineInput.Substring(1);
                                if (aResult.EndsWith(strStart)) aResult = aResult.Substring(0, aResult.Length - 1);
                                blnNotEndLine = false;
                            }
                        }
                        else
                            if (strLineInput.Substring(0, 1) != HelpChar)  // normal start
                            {
                                // For 12,ab,,x the calls return 12, then ab, then "", then x as
                                // the last field. The "" comes from a comma at index 0: intPos is
                                // 0, so nothing is taken but the comma is still removed.
                                int intPos = strLineInput.IndexOf(DelimChar);
                                if (intPos > 0)
                                {
                                    aResult = strLineInput.Substring(0, intPos);
                                }
                                if (intPos >= 0)
                                {
                                    strLineInput = strLineInput.Remove(0, (intPos + 1));
                                    if (intLine == 1) { intColumns++; }
                                }
                                // For the last field, such as x above, the whole remainder is
                                // returned and the line is marked as ended.
                                if (intPos < 0 & strLineInput.Length > 0)
                                {
                                    aResult = strLineInput;
                                    blnNotEndLine = false;
                                }
                            }
                            else
                            {
                                strLineInput = strLineInput.Remove(0, 1);
                                int intPos = strLineInput.IndexOf(HelpCharEnd);
                                if (intPos > 0)
                                {
                                    aResult = strLineInput.Substring(0, intPos);
                                    aResult = aResult.Replace(strReplaceOld, strReplaceNew);
                                }
                                if (intPos >= 0)
                                {
                                    strLineInput = strLineInput.Remove(0, (intPos + 2));
                                    if (intLine == 1) { intColumns++; }
                                }
                                if (intPos < 0 & strLineInput.Length > 0)
                                {
                                    aResult = strLineInput;
                                    blnNotEndLine = false;
                                }
                    }
                }
                catch (Exception)
                {
                    // Any exception while cutting a field yields "" for this column and leaves
                    // blnNotEndLine true, so the next call works on whatever remains.
                    aResult = "";
                    blnNotEndLine = true;
                }
            return aResult;
        }
        #endregion -----------------------
    }
}
