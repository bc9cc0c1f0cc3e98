/*
 * Drives the later pages of the vendor import wizard and turns the confirmed rows into vendor
 * records. Each page's Next button first builds the data the next page shows, then sets that
 * page's NextPressed flag and switches tabs. Each Previous button clears the list its own page
 * built. ProcessCreateItems walks mConfirmData and creates each vendor, with an address when there
 * is one, in the persistence manager. It holds the contacts in contactImportList until every
 * vendor has its code, then writes them and saves all new entities in one call. Progress shows as
 * a whole percent, and the bar repaints only when that percent changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// The vendor import wizard's page buttons, progress bars and the creating of the vendors: the
    /// mapping page leads to the preview (rows already on file unticked), the preview to the
    /// confirm page, and confirming creates each ticked vendor with its address and contacts.
    /// </summary>
    public partial class xVendorImportWizard
    {
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Builds the preview's rows before the tab changes, so the preview page opens on data
            // from the current mapping.
            CreateConvertTable();
            NextPressedTab01 = true;
            xtraTabControl1.SelectedTabPage = tab02PreviewItems;
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Ticks the rows whose vendor is not on file yet; rows already on file stay unticked.</summary>
        private void buttonSelectAll_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportVendor tData in mConvertData)
                tData.ConfirmCreate = String.IsNullOrEmpty(tData.VendorCode);
            // ResetBindings(false) makes the bound grid reread the changed ConfirmCreate values;
            // false says the list's shape is unchanged.
            mConvertDataBS.ResetBindings(false);
        }

        private void buttonSelectNone_Preview_Click(object sender, EventArgs e)
        {
            foreach (cDataImportVendor tData in mConvertData)
                tData.ConfirmCreate = false;
            mConvertDataBS.ResetBindings(false);
        }

        private void buttonPrevious_Preview_Click(object sender, EventArgs e)
        {
            // Empties the convert list, so going forward again starts from nothing rather than
            // adding to the old rows.
            mConvertData.Clear();
            NextPressedTab02 = true;
            xtraTabControl1.SelectedTabPage = tab01MapColumns;
            // Hides the processing panel the conversion left showing on the mapping page.
            panelProcessing.Visible = false;
        }

        private void buttonNext_Preview_Click(object sender, EventArgs e)
        {
            LoadConfirmTable();
            NextPressedTab02 = true;
            xtraTabControl1.SelectedTabPage = tab03ConfirmItems;
        }

        private void buttonPrevious_Confirm_Click(object sender, EventArgs e)
        {
            // Empties the confirm list, so the next LoadConfirmTable starts from nothing.
            mConfirmData.Clear();
            NextPressedTab03 = true;
            xtraTabControl1.SelectedTabPage = tab02PreviewItems;
        }

        private void buttonNext_Confirm_Click(object sender, EventArgs e)
        {
            string tMsg = "Continue with the import for " + cCompany.CompanyName + "?";
            tMsg += Environment.NewLine + "WARNING: This cannot be undone.";
            // Any answer other than Yes leaves the wizard on the confirm page with nothing
            // created.
            if (XtraMessageBox.Show(tMsg, "Continue?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ProcessImportItems();
            NextPressedTab03 = true;
            xtraTabControl1.SelectedTabPage = tab04Results;
        }

        private void buttonPrevious_Results_Click(object sender, EventArgs e)
        {
        }

        private void buttonNext_Results_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Creates a vendor for each confirmed row with a description: the description is the
        /// company name, the abbreviated name (or the description) its short name, with the row's
        /// address; its contacts are written after it. A row that fails is listed in the error
        /// list. Everything is saved at the end.
        /// </summary>
        private void ProcessCreateItems()
        {
            // A new error list for each run, so it holds only this run's failures.
            mImportErrorList = new List<cDataImportVendor>();
            int processedCount = 0;
            // The total counts every confirmed row, including ones skipped below, so the bar
            // reaches 100% on the last row.
            int processedTotal = mConfirmData.Count;
            // Collects every new entity so they can all be saved together at the end.
            List<Entity> created = new List<Entity>();
            foreach (cDataImportVendor vData in mConfirmData)
            {
                // Counted before the blank-description check, so skipped rows still move the bar.
                processedCount++;
                SetProcessConfirm(processedCount, processedTotal);
                // A row with a blank description is skipped quietly: it goes neither to mImported
                // nor to the error list.
                if (String.IsNullOrWhiteSpace(vData.Description)) continue;
                try
                {
                    // The short name falls back to the description: with AbvName " " and
                    // Description " North Supply ", both names become "North Supply" after Trim.
                    string abvName = String.IsNullOrWhiteSpace(vData.AbvName) ? vData.Description : vData.AbvName;
                    // The company code is turned into an Int64 through cConvert for Vendor.Create.
                    Vendor tVendor = Vendor.Create(mPersMgr, vData.Description.Trim(), abvName.Trim(), cConvert.ToInt64(cCompany.CompanyCode));
                    tVendor.Address1 = vData.Address1;
                    tVendor.Address2 = vData.Address2;
                    tVendor.City = vData.City;
                    tVendor.State = vData.State;
                    tVendor.Zip = vData.Zip;
                    // A separate address record is made only when there is a street line or a
                    // city; a row with only state and zip keeps those on the vendor alone.
                    if (vData.Address1 != "" || vData.City != "")
                    {
                        Addresses address = Addresses.Create(mPersMgr, cCompany.CompanyCode, vData.Address1, vData.Address2);
                        address.City = vData.City;
                        address.State = vData.State;
                        address.Zip = vData.Zip;
                        address.Country = vData.Country;
                        // Links the vendor to the new address through its AddressId.
                        tVendor.AddressId = address.AddressId;
                        created.Add(address);
                    }
                    created.Add(tVendor);
                    // Writes the new code back to the row, so the row records which vendor it
                    // became.
                    vData.VendorCode = tVendor.VendorCode;
                    // Contact takes precedence over the name parts: with Contact "" and FirstName
                    // "Ann" and LastName "", Trim gives "Ann".
                    string contactName = vData.Contact != "" ? vData.Contact : (vData.FirstName + " " + vData.LastName).Trim();
                    // The first contact is queued only if it has a name, a phone or an e-mail; a
                    // cell or fax alone does not make one.
                    if (contactName != "" || vData.Phone != "" || vData.Email != "")
                        contactImportList.Add(new cVendorContactImport { VendorCode = tVendor.VendorCode, Contact = contactName, Phone = vData.Phone, Cell = vData.Cell, Email = vData.Email, Fax = vData.Fax });
                    // The second contact is queued only when Contact2 has a name, whatever its
                    // other fields hold.
                    if (vData.Contact2 != "")
                        contactImportList.Add(new cVendorContactImport { VendorCode = tVendor.VendorCode, Contact = vData.Contact2, Phone = vData.Contact2Phone, PhoneExt = vData.Contact2PhoneExt, Cell = vData.Contact2Cell, Email = vData.Contact2Email, Fax = vData.Contact2Fax });
                    vData.CreateSuccessful = true;
                    mImported.Add(vData);
                }
                catch (Exception ex)
                {
                    // The failure is logged and the row is listed, and the loop goes on with the
                    // next row.
                    cDebug.log_ExMessage(ex, "Vendor import");
                    mImportErrorList.Add(vData);
                }
            }
            // Contacts are written only after the loop, when every vendor made in this run has its
            // VendorCode.
            foreach (cVendorContactImport contact in contactImportList)
            {
                VendorContacts row = mPersMgr.CreateEntity<VendorContacts>();
                // Gives the contact row its id before it is added to the manager.
                mPersMgr.GenerateId(row, VendorContacts.IdEntityColumn);
                row.VendorCode = contact.VendorCode;
                row.Contact = contact.Contact;
                row.Phone = contact.Phone;
                row.PhoneExt = contact.PhoneExt;
                row.Cell = contact.Cell;
                row.Email = contact.Email;
                row.Fax = contact.Fax;
                mPersMgr.AddEntity(row);
                created.Add(row);
            }
            // Emptied so that a later run does not write these contacts a second time.
            contactImportList.Clear();
            // When no entity was created, no save is attempted.
            if (created.Count > 0) cPersistenceHelper.SaveChanges_Catch(mPersMgr, created);
        }

        /// <summary>Shows count1 of count2 as a whole percentage on the conversion progress bar.</summary>
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            // A zero or negative total would divide by zero, so nothing is shown.
            if (count2 <= 0) return;
            // 100L makes the product a long, so large counts cannot overflow an int; 7 of 9 gives
            // 700 / 9 = 77, truncated.
            int percent = (int)(count1 * 100L / count2);
            // Skips the repaint when the whole percent has not changed, which is most rows in a
            // large import.
            if (progressConvert.Position == percent) return;
            progressConvert.Position = percent;
            labelProgress.Text = percent + "% Complete";
            // Refresh repaints the panel straight away, so the new percent shows while the work is
            // still running.
            panelProcessing.Refresh();
        }

        /// <summary>The same for the confirm page's progress bar.</summary>
        private void SetProcessConfirm(int count1, int count2)
        {
            if (count2 <= 0) return;
            int percent = (int)(count1 * 100L / count2);
            // As above, the confirm page's bar repaints only when the whole percent moves.
            if (progressConfirm.Position == percent) return;
            progressConfirm.Position = percent;
            labelStatus_Confirm.Text = percent + "% Complete";
            panelProcessing_Confirm.Refresh();
        }
    }
}
