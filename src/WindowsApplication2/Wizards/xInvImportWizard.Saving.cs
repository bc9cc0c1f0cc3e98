/*
 * Saves the import wizard's pending entity changes and controls movement between its tab pages.
 * SaveAllChanges gathers the persistence manager's added and modified entities, makes the update
 * batch size big enough for them and passes them to cPersistenceHelper.SaveChanges_Basic, showing
 * any failure in a message box. A tab change is cancelled unless that page's NextPressed flag was
 * set, and the flag is cleared once the change goes through.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
    {
        private void SaveAllChanges()
        {
            var newSaveOptions = mPersMgr.DefaultSaveOptions;
            newSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

            // With constraints off, the manager is disconnected and reconnected before they are
            // turned back on; any failure here is swallowed so the save still runs.
            if (!mPersMgr.EnforceConstraints)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.SavingDebug,
                    "PM EnforceConstraints: " + mPersMgr.EnforceConstraints);

                try
                {
                    mPersMgr.Disconnect();
                    mPersMgr.Connect();
                    mPersMgr.EnforceConstraints = true;
                }
                catch { }
            }

            try
            {
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                var changesList = new EntityList<Entity>();
                // ReplaceRange fills the list with added entities first, and modified ones are
                // appended after them.
                changesList.ReplaceRange(mPersMgr.GetEntities(System.Data.DataRowState.Added));
                changesList.AddRange(mPersMgr.GetEntities(System.Data.DataRowState.Modified));

                try
                {
                    // Raises the batch size to at least the change count: 250 changes with a batch
                    // size of 100 gives 250. It never lowers the size.
                    if (mPersMgr.DefaultSaveOptions.UpdateBatchSize < changesList.Count)
                        mPersMgr.DefaultSaveOptions.UpdateBatchSize = changesList.Count;
                }
                catch { }

                var result = cPersistenceHelper.SaveChanges_Basic(mPersMgr, changesList, true);

                // A message is shown only when at least one entity failed; the text comes from
                // result.Exception.
                if (result.EntitiesWithErrors != null)
                {
                    if (result.EntitiesWithErrors.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(result.Exception.Message);
                    }
                }
            }
            catch (PersistenceManagerSaveException pm)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(pm.Message);
            }
            catch (PersistenceServerException ps)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ps.Message);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void xtraTabControl2_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Each page can be left only after its Next handler set its flag, so tab header clicks
            // alone are cancelled.
            if (e.PrevPage == tab01MapColumns)
            {
                if (!NextPressedTab01) e.Cancel = true;
                else NextPressedTab01 = false;
            }
            else if (e.PrevPage == tab02PreviewItems)
            {
                if (!NextPressedTab02) e.Cancel = true;
                else NextPressedTab02 = false;
            }
            else if (e.PrevPage == tab03ConfirmItems)
            {
                if (!NextPressedTab03) e.Cancel = true;
                else NextPressedTab03 = false;
            }
            else if (e.PrevPage == tab04Results)
            {
                if (!NextPressedTab04) e.Cancel = true;
                else NextPressedTab04 = false;
            }
        }

        private void buttonNext_Results_Click(object sender, EventArgs e)
        {
            // The results page's Next button ends the wizard by closing the form.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
