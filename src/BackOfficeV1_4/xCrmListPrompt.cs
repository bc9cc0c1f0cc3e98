/*
 * Modal prompt that loads the account's mailing lists through cMailChimp and returns the ID of the
 * list the user picks. ShowForm shows the dialog, disposes it and returns the static listID. The
 * constructor resets listID to an empty string, so Cancel or closing the window without Continue
 * yields an empty string.
 */
using cMailChimp;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BackOfficeV1_4
{
    public partial class xCrmListPrompt : DevExpress.XtraEditors.XtraForm
    {
        List<MailChimpList> aList;
        /// <summary>
        /// Static and shared across all instances; ShowForm reads it after disposing the form.
        /// </summary>
        static string listID;


        public xCrmListPrompt()
        {
            InitializeComponent();
            listID = "";

        }

        public static string ShowForm()
        {
            xCrmListPrompt aForm = new xCrmListPrompt();
            aForm.ShowDialog();
            aForm.Dispose();
            return listID;
        }

        private void xCrmListPrompt_Load(object sender, EventArgs e)
        {
            aList = new List<MailChimpList>();
            // With no API key set, no request is made and the list box stays empty.
            if (cMailChimp.Manager.apiKey != "")
            {
                cMailChimp.Manager.CheckInitialized();
                global::MailChimp.Net.Models.List l;
                // A failed request leaves the list empty; a failure while copying ends the loop but
                // keeps the lists already added.
                try
                {
                    // Result blocks the UI thread until the lists arrive.
                    var x = cMailChimp.List.GetLists().Result;
                    foreach (global::MailChimp.Net.Models.List x1 in x)
                    {
                        l = x1;
                        MailChimpList mcl = new MailChimpList();
                        mcl.ID = l.Id;
                        mcl.Name = l.Name;
                        
                        this.aList.Add(mcl);
                    }
                }
                catch
                {

                }
            }

            lsbMailList.DataSource = aList;
            lsbMailList.DisplayMember = "Name";
            lsbMailList.ValueMember = "ID";
            // No item is preselected, so Continue requires an explicit choice.
            lsbMailList.SelectedIndex = -1;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            listID = "";
            this.Close();
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            MailChimpList mList = (MailChimpList)lsbMailList.SelectedItem;
            // With nothing selected, the form stays open after the message.
            if (mList == null)
            {
                XtraMessageBox.Show("Please select your List.");
                return;
            }

            listID = mList.ID;
            this.Close();
        }

    }


  
}
