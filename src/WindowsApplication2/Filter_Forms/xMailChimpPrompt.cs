/*
 * Shows a modal dialog that lets the user pick a contact list from the configured email marketing
 * processor and returns that list's id. ShowForm resets the static listID, creates the form and
 * shows it modally. On Load the form fetches lists from Constant Contact or MailChimp, maps each
 * into a MailChimpList and binds them to the list box. Continue copies the selected item's ID into
 * listID and closes the dialog, and ShowForm returns that value after disposing the form. The
 * constructor replaces the *Processor* placeholder in both labels with the processor name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ConstantContactWrapper.Objects;
using DevExpress.XtraEditors;
using MailChimp.Net.Models;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Filter_Forms
{
    public class xMailChimpPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists from both providers are mapped into this one shape so the list box binding is the
        /// same either way.
        /// </summary>
        List<MailChimpList> aList;
        private string apiKey;
        /// <summary>
        /// Static, so the chosen id lives on after the form is disposed and ShowForm can return it.
        /// If the dialog is closed without either button, ShowForm returns an empty string.
        /// </summary>
        private static string listID;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUseFilter;
        private DevExpress.XtraEditors.ListBoxControl lsbMailList;
        private DevExpress.XtraEditors.LabelControl labelHeader;
        private DevExpress.XtraEditors.LabelControl lblError;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xMailChimpPrompt()
        {
            // Must run before the label edits below, because those read the designer-set Text
            // values.
            this.InitializeComponent();

            cXtraForm.SetupControlMouseMove_Start(this);

            string Processor = cEmailMarketing.Processor;

            // For example, with Processor "MailChimp", "Select Your *Processor* List" becomes
            // "Select Your MailChimp List".
            this.labelHeader.Text = this.labelHeader.Text.Replace("*Processor*", Processor);
            this.lblError.Text = this.lblError.Text.Replace("*Processor*", Processor);

        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)  //WM_NCDESTROY
            {
                // Runs when the window is being torn down, before the base class processes the
                // message.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void xMailChimpPrompt_Load(object sender, EventArgs e)
        {
            // Rebuilt on every load. If the processor matches neither name, or a fetch yields
            // nothing, the list box is bound to an empty list.
            aList = new List<MailChimpList>();

            // Processor names are compared as exact, case-sensitive strings.
            if (cEmailMarketing.Processor == "Constant Contact")
            {
                List<ContactList> lstContactLists = ConstantContact.cConstantContact.GetContactLists(true);
                if (lstContactLists != null)
                {
                    if (lstContactLists.Count > 0)
                    {
                        foreach (ContactList record in lstContactLists)
                        {
                            MailChimpList aData = new MailChimpList
                            {
                                ID = record.Id,
                                Name = record.Name
                            };

                            aList.Add(aData);

                        }
                    }
                }
            }
            else if (cEmailMarketing.Processor == "MailChimp")
            {
                // With an empty API key no request is made and the list stays empty.
                if (WindowsApplication2.cMailChimp.Manager.apiKey != "")
                {
                    WindowsApplication2.cMailChimp.Manager.CheckInitialized();

                    // Running the call through Task.Run keeps any await continuations inside
                    // GetLists off the UI thread, so blocking on Result below does not deadlock.
                    var task = System.Threading.Tasks.Task.Run(() => WindowsApplication2.cMailChimp.List.GetLists());

                    try
                    {
                        // The request runs off the UI context, so reading Result waits for it
                        // without needing the UI thread. A failure is caught below.
                        var MailChimpLists = task.Result;

                        //build a list
                        foreach (List record in MailChimpLists)
                        {
                            MailChimpList aData = new MailChimpList
                            {
                                ID = record.Id,
                                Name = record.Name
                            };

                            aList.Add(aData);
                        }
                    }
                    catch { }
                }
            }

            //tell listbox it's datasource
            this.lsbMailList.DataSource = this.aList;
            this.lsbMailList.DisplayMember = "Name";
            this.lsbMailList.ValueMember = "ID";
            // Leaves nothing preselected, so pressing Continue at once shows the "Please select"
            // message.
            this.lsbMailList.SelectedIndex = -1;
        }

        public static string ShowForm()
        {
            // Cleared first so a previous call's selection is never returned.
            listID = "";
            xMailChimpPrompt aForm = new xMailChimpPrompt();

            aForm.ShowDialog();

            // listID is static, so its value survives disposal of the form.
            aForm.Dispose();


            return listID;
        }

        private void lsbMailList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnUseFilter_Click(object sender, EventArgs e)
        {
            // Items come from aList, so the selected item is a MailChimpList, or null when nothing
            // is selected.
            MailChimpList row = (MailChimpList)this.lsbMailList.SelectedItem;

            if (row == null)
            {
                // The dialog stays open because DialogResult is not set.
                XtraMessageBox.Show("Please select your List.");
            }
            else
            {
                listID = row.ID;
                // Setting DialogResult closes the modal dialog and returns control to ShowDialog
                // in ShowForm.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            listID = "";
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnUseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lsbMailList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(239, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUseFilter
            // 
            this.btnUseFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUseFilter.Location = new System.Drawing.Point(239, 12);
            this.btnUseFilter.Name = "btnUseFilter";
            this.btnUseFilter.Size = new System.Drawing.Size(75, 23);
            this.btnUseFilter.TabIndex = 6;
            this.btnUseFilter.Text = "Continue";
            this.btnUseFilter.Click += new System.EventHandler(this.btnUseFilter_Click);
            // 
            // lsbMailList
            // 
            this.lsbMailList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsbMailList.Location = new System.Drawing.Point(12, 31);
            this.lsbMailList.Name = "lsbMailList";
            this.lsbMailList.Size = new System.Drawing.Size(221, 237);
            this.lsbMailList.TabIndex = 5;
            this.lsbMailList.SelectedIndexChanged += new System.EventHandler(this.lsbMailList_SelectedIndexChanged);
            // 
            // labelHeader
            // 
            this.labelHeader.Appearance.Font = new         System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelHeader.Location = new System.Drawing.Point(12, 12);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new          System.Drawing.Size(160, 13);
            this.labelHeader.TabIndex = 4;
            this.labelHeader.Text = "Select Your *Processor* List";
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblError.Location = new System.Drawing.Point(12, 274);
            this.lblError.Name = "lblError";
            this.lblError.Size = new          System.Drawing.Size(193, 26);
            this.lblError.TabIndex = 8;
            this.lblError.Text = "Unable to load your *Processor* List.\r\nPlease verify your *Processor* API key.";
            this.lblError.Visible = false;
            // 
            // xMailChimpPrompt
            // 
            this.AutoScaleDimensions = new  System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new  System.Drawing.Size(326, 312);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUseFilter);
            this.Controls.Add(this.lsbMailList);
            this.Controls.Add(this.labelHeader);
            this.Name = "xMailChimpPrompt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition =  System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Contact List";
            this.Load += new System.EventHandler(this.xMailChimpPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// The common shape for both providers. ID is the list box's ValueMember and Name its
    /// DisplayMember, so these property names must match the strings set in Load.
    /// </summary>
    public class MailChimpList
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
