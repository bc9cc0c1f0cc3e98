/*
 * Shows a modal picker of the account's MailChimp lists and returns the chosen list id through
 * ShowForm. On load it builds the client if an API key is set, fetches the lists while blocking,
 * and binds their id/name pairs to the list box. Any failure only reveals the error label. The
 * buttons store the choice in a static field and set DialogResult, which closes the dialog, and
 * ShowForm reads that field afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using cMailChimp;
using MailChimp.Net.Models;

namespace cMailChimp
{
    public partial class xMailChimpPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays empty when no key is set or the fetch fails, so the list box is still bound.
        /// </summary>
        List<MailChimpList> aList;
        string apiKey;
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed.
        /// </summary>
        static string listID;

        public xMailChimpPrompt()
        {
            InitializeComponent();
        }

        private void xMailChimpPrompt_Load(object sender, EventArgs e)
        {
            aList = new List<MailChimpList>();
            // With no API key the fetch is skipped and no error is shown, leaving an empty list.
            if (cMailChimp.Manager.apiKey != "")
            {
                cMailChimp.Manager.CheckInitialized();
                try
                {
                    // .Result blocks until the request finishes; ConfigureAwait(false) inside
                    // GetLists keeps its continuation off this UI thread, so the wait can
                    // complete.
                    IEnumerable<MailChimp.Net.Models.List> aResult = cMailChimp.List.GetLists().Result;
                    foreach (var item in aResult)
                    {
                        MailChimpList mList = new MailChimpList { ID = item.Id, Name = item.Name };
                        aList.Add(mList);
                    }
                }
                catch
                {
                    // Any exception, including one wrapped by .Result, lands here.
                    lblError.Visible = true;
                }
            }

            /// set the listbox source.
            lsbMailList.DataSource = aList;
            lsbMailList.DisplayMember = "Name";
            lsbMailList.ValueMember = "ID";
            // Clears the selection that binding sets, so Continue needs an explicit pick.
            lsbMailList.SelectedIndex = -1;

        }

        /// <summary>
        /// Returns the chosen list ID, or empty after Cancel or when the window is closed without
        /// either button.
        /// </summary>
        public static string ShowForm()
        {
            // Reset so that a choice from an earlier call is not returned.
            listID = "";
            xMailChimpPrompt frm = new xMailChimpPrompt();

            frm.ShowDialog();
            frm.Dispose();
            return listID;
        }

        private void lsbMailList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnUseFilter_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is chosen, including when the list is empty.
            MailChimpList selectedML = (MailChimpList)lsbMailList.SelectedItem;
            if (selectedML == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select your List.");
            }
            else
            {
                listID = selectedML.ID;
                // Setting DialogResult on the modal form closes it and returns control to
                // ShowForm.
                this.DialogResult = DialogResult.OK;
            }
        }

       
        private void btnCancel_Click(object sender, EventArgs e)
        {
            listID = "";
            this.DialogResult = DialogResult.Cancel;
        }

        
    }
}
