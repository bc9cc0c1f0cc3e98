/*
 * Edits one AutoAction entity inside a persistence checkpoint. ShowForm opens the checkpoint and
 * shows the dialog modally. Save commits the entity and ends the checkpoint, while Close or any
 * other way of closing the window rolls it back. On load, the choice lists are filled, a new
 * entity is created when the given one is a null entity, and each field is copied into its
 * control. Print-action settings are kept as one serialized string in PrintParams:
 * PrintAction_Load shows the matching page and fills it from that string, and PrintAction_Save
 * rebuilds the string from that page's controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BackOfficeV1_4.CustForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using BackOfficeV1_4.Helper_Classes;
using Model;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BackOfficeV1_4.Setup.AutoActions
{
    public partial class xAutoActionEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        AutoAction mAutoAction = null;
        /// <summary>
        /// True from ShowForm until Save succeeds or Close runs. The FormClosing handler rolls back
        /// only while this is set, so the checkpoint is rolled back once and never after a
        /// successful save.
        /// </summary>
        bool mCheckpointOpen;
        List<CustForms.cStoreName> storeNameList;
        List<cWkstName> wkstNameList;

        #endregion


        #region Base

        public xAutoActionEdit(AutoAction item)
        {
            InitializeComponent();
            mAutoAction = item;
            // With the tab headers hidden, the user cannot switch pages; the visible page follows
            // comboPrintAction only through PrintAction_Load.
            tcPrintAction.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Closing the window without Save or Close also rolls back the checkpoint.
            FormClosing += (s, e) => { if (mCheckpointOpen) { mCheckpointOpen = false; cPersMgr.RollbackCheckpoint(); } };
        }

        /// <summary>
        /// The checkpoint begins before the form exists and the flag is set before ShowDialog, so
        /// every way of leaving the dialog ends the checkpoint. ShowDialog blocks until the form
        /// closes, and only then is the form disposed.
        /// </summary>
        public static void ShowForm(AutoAction item)
        {
            cPersMgr.BeginCheckpoint();

            xAutoActionEdit xForm = new xAutoActionEdit(item);
            xForm.mCheckpointOpen = true;
            xForm.ShowDialog();
            xForm.Dispose();

        }

        /// <summary>
        /// Save is enabled only when both the workstation text and the time frame value text are
        /// non-empty. For example, a workstation with an empty value leaves Save disabled.
        /// </summary>
        void CheckAllowSave()
        {
            if (lookupWkstName.Text == "")
                buttonSave.Enabled = false;
            else if (textTimeFrameVal.Text == "")
                buttonSave.Enabled = false;
            else
                buttonSave.Enabled = true;
        }


        #endregion Base


        #region FormLoad

        /// <summary>
        /// Chooses the page from the combo's display text, so these strings must match the entries
        /// from ePrintAction_s. Any other text, including empty, falls to the Blank page. When
        /// Deserialize returns null, the controls keep whatever they already showed. Because this
        /// also runs on every combo change, the stored PrintParams are reparsed with the newly
        /// chosen type's deserializer.
        /// </summary>
        void PrintAction_Load()
        {
            switch (comboPrintAction.Text)
            {
                case "Send to Email":
                    tcPrintAction.SelectedTabPage = tabPaEmail;

                    ePrintAction_email Email_params = ePrintAction_email.Deserialize(mAutoAction.PrintParams);
                    if (Email_params != null)
                    {
                        textPaEmailAddress.Text = Email_params.Address;
                        checkPaChimeEmail.Checked = Email_params.useChime;
                    }
                    break;


                case "Send to PDF":
                    tcPrintAction.SelectedTabPage = tabPaPdf;

                    ePrintAction_Pdf PDF_params = ePrintAction_Pdf.Deserialize(mAutoAction.PrintParams);
                    if (PDF_params != null)
                    {
                        textPaPdfFolderPath.Text = PDF_params.FolderPath;
                        checkPaChimePdf.Checked = PDF_params.useChime;
                    }
                    break;

                case "Send to Printer":
                    tcPrintAction.SelectedTabPage = tabPaPrint;

                    ePrintAction_Print Print_params = ePrintAction_Print.Deserialize(mAutoAction.PrintParams);
                    if (Print_params != null)
                    {
                        textPaPrinterName.Text = Print_params.PrinterName;
                        checkPaUseDefaultPrinter.Checked = Print_params.useDefaultPrinter;
                        checkPaChimePrint.Checked = Print_params.useChime;
                    }
                    break;

                default:
                    tcPrintAction.SelectedTabPage = tabPaBlank;

                    ePrintAction_None None_params = ePrintAction_None.Deserialize(mAutoAction.PrintParams);
                    if (None_params != null)
                    {
                        checkPaChimeNoAction.Checked = None_params.useChime;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh parameter object from the controls of the selected action's page only;
        /// values typed on the other pages are not saved.
        /// </summary>
        void PrintAction_Save()
        {
            string s = "";

            switch (comboPrintAction.Text)
            {
                case "Send to Email":
                    ePrintAction_email Email_params = new ePrintAction_email();
                    Email_params.Address = textPaEmailAddress.Text;
                    Email_params.useChime = checkPaChimeEmail.Checked;
                    
                    s = ePrintAction_email.Serialize(Email_params);
                    
                    break;

            
                case "Send to PDF":
                    ePrintAction_Pdf PDF_params = new ePrintAction_Pdf();
                    PDF_params.FolderPath = textPaPdfFolderPath.Text;
                    PDF_params.useChime = checkPaChimePdf.Checked;

                    s = ePrintAction_Pdf.Serialize(PDF_params);
                    
                    break;

                case "Send to Printer":
                    ePrintAction_Print Print_params = new ePrintAction_Print();
                    Print_params.PrinterName = textPaPrinterName.Text;
                    Print_params.useDefaultPrinter = checkPaUseDefaultPrinter.Checked;
                    Print_params.useChime = checkPaChimePrint.Checked;

                    s = ePrintAction_Print.Serialize(Print_params);
                    
                    break;

                default:
                    ePrintAction_None None_params = new ePrintAction_None();
                    None_params.useChime = checkPaChimeNoAction.Checked;

                    s = ePrintAction_None.Serialize(None_params);
                    
                    break;
            }

            // Leaves the entity untouched when the rebuilt string equals the stored one.
            if (mAutoAction.PrintParams != s)
                mAutoAction.PrintParams = s;
        }
        
        /// <summary>
        /// Order matters here. The store list is bound before the store lookup gets its value. The
        /// workstation list for that store is loaded before the workstation value is set.
        /// comboPrintAction is set before PrintAction_Load, which reads its text.
        /// </summary>
        void xAutoActionEdit_Load(object sender, EventArgs e)
        {
            storeNameList = cInvGroup.getStoreNameList();
            storeNameListBS.DataSource = storeNameList;

            List<string> programNameList = eProgramName_s._getList();
            comboProgramName.Properties.Items.Clear();
            comboProgramName.Properties.Items.AddRange(programNameList);

            List<string> actionList = eAutoActionType_s._getList();
            comboAction.Properties.Items.Clear();
            comboAction.Properties.Items.AddRange(actionList);

            List<string> timeList = eAutoActionTime_s._getList();
            comboTimeFrame.Properties.Items.Clear();
            comboTimeFrame.Properties.Items.AddRange(timeList);

            cComboBoxEdit.ReplaceRange(this.comboPrintAction, ePrintAction_s._getList());



            // A null entity is replaced by a freshly created one, so the rest of the form always
            // edits a real entity.
            if (cAutoAction.isNullEntity(mAutoAction))
            {
                mAutoAction = cAutoAction.createNew();
            }

            checkActive.Checked = mAutoAction.Active;
            comboProgramName.EditValue = mAutoAction.ProgramName_s;

            // The store is derived from the action's LocationId rather than stored on the action
            // itself.
            Int64? storeNameId = cCompanyLocation.getInvGroupId(mAutoAction.LocationId);
            lookupStoreName.EditValue = storeNameId;

            wkstNameList = cCompanyLocation.getWkstNameList2(storeNameId);
            wkstNameListBS.DataSource = wkstNameList;
            lookupWkstName.EditValue = mAutoAction.LocationId;

            comboAction.EditValue = mAutoAction.Action_s;
            comboTimeFrame.EditValue = mAutoAction.TimeFrame_s;
            textTimeFrameVal.Text = mAutoAction.TimeFrameVal;

            comboPrintAction.EditValue = mAutoAction.PrintAction_s;
            PrintAction_Load();

            dateLastRunTime.EditValue = mAutoAction.LastRunTime;
        }

        #endregion FormLoad
        

        #region BtnClick

        /// <summary>
        /// The flag is cleared before rolling back so that the FormClosing handler raised by Close
        /// does not roll back a second time.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            mCheckpointOpen = false;
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }

        /// <summary>
        /// Each control's value is written back only when it differs from the entity's current
        /// value. If anything throws, the exception is logged, the form stays open and the
        /// checkpoint stays open.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool Active = checkActive.Checked;
                if (mAutoAction.Active != Active)
                    mAutoAction.Active = Active;


                string programName_s = comboProgramName.Text;
                if (mAutoAction.ProgramName_s != programName_s)
                    mAutoAction.ProgramName_s = programName_s;

                // Save is enabled only while the workstation text is non-empty, and the lookup's
                // value member is LocationId, so the selected value here is a LocationId.
                string LocationId = lookupWkstName.EditValue.ToString();
                if (mAutoAction.LocationId != LocationId)
                    mAutoAction.LocationId = LocationId;

                string action_s = comboAction.Text;
                if (mAutoAction.Action_s != action_s)
                    mAutoAction.Action_s = action_s;

                string timeFrame_s = comboTimeFrame.Text;
                if (mAutoAction.TimeFrame_s != timeFrame_s)
                    mAutoAction.TimeFrame_s = timeFrame_s;

                string timeFrameVal = textTimeFrameVal.Text;
                if (mAutoAction.TimeFrameVal != timeFrameVal)
                    mAutoAction.TimeFrameVal = timeFrameVal;
                
                string printAction_s = comboPrintAction.Text;
                if (mAutoAction.PrintAction_s != printAction_s)
                    mAutoAction.PrintAction_s = printAction_s;
                // Runs after PrintAction_s is updated, and it reads the same combo text, so the
                // parameters match the saved action type.
                PrintAction_Save();

                // Only this one entity is passed to the save.
                List<IdeaBlade.Persistence.Entity> saveList = new List<IdeaBlade.Persistence.Entity>() { mAutoAction };
                cPersMgr.SaveAllChanges_General(saveList);
                mCheckpointOpen = false;

                this.Close();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        #endregion BtnClick


        #region BtnEvents

        /// <summary>
        /// Uses e.NewValue because the lookup's own value has not changed yet. The workstation list
        /// is reloaded for the incoming store id, after it is converted to a nullable Int64.
        /// </summary>
        private void lookupStoreName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                Int64? invGroupId = cConvert.ToInt64Var(e.NewValue);

                wkstNameList = cCompanyLocation.getWkstNameList2(invGroupId);
                wkstNameListBS.DataSource = wkstNameList;

                CheckAllowSave();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        private void lookupWkstName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                CheckAllowSave();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Attached to both the workstation lookup and the time frame value, so Save is rechecked
        /// after each committed change.
        /// </summary>
        private void gen_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CheckAllowSave();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void buttonHistory_Click(object sender, EventArgs e)
        {
            xAutoActionHistory.ShowForm(mAutoAction);
        }

        /// <summary>
        /// For absolute time frames, text that is not an integer cancels the edit. For example,
        /// "15" is kept, "15m" is rejected, and empty text is allowed. Other time frames accept any
        /// text. The frame is read from the entity's TimeFrame, not from comboTimeFrame's current
        /// choice. Any exception is swallowed, which lets the edit go through.
        /// </summary>
        private void textTimeFrameVal_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                string newVal = (string)e.NewValue;
                eAutoActionTime timeFrame = (eAutoActionTime)mAutoAction.TimeFrame;
                long timeFrameVal = 0;

                if (newVal != "")
                {
                    switch (timeFrame)
                    {
                        case eAutoActionTime.AbsoluteMinute:
                        case eAutoActionTime.AbsoluteHour:
                        case eAutoActionTime.AbsoluteDay:
                            if (!Int64.TryParse(newVal, out timeFrameVal))
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion BtnEvents

        /// <summary>
        /// Switching the print action immediately shows and fills the matching page.
        /// </summary>
        private void comboPrintAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintAction_Load();
        }

        /// <summary>
        /// The folder text changes only when OK is pressed with a non-blank path. Cancelling leaves
        /// the current text as it was.
        /// </summary>
        private void buttonPaPdfBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    DialogResult result = dlg.ShowDialog();
                    
                    // OK button was pressed.
                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(dlg.SelectedPath))
                    {
                        string pdfFolderPath = dlg.SelectedPath;
                        textPaPdfFolderPath.Text = pdfFolderPath;
                    }
                }
            }
            catch { }
        }
    }
}
