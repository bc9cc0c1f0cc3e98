/*
 * Modal dialog asking whether to print, email, both or neither for a purchase order, and returning
 * that choice as a cPoSavePrompt. ShowForm opens the dialog, waits for it to close, disposes it
 * and then reads the static mReturn. Each button replaces mReturn with a cPoSavePrompt holding its
 * two flags and closes the form. The constructor resets mReturn to neither, so a close without any
 * button click reports neither.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Prompts
{
    public class xPoSavePrompt : XtraForm
    {
        private IContainer components = null;
        private SimpleButton buttonPrint;
        private SimpleButton buttonEmail;
        private SimpleButton buttonBoth;
        private SimpleButton buttonNeither;
        /// <summary>
        /// Static so ShowForm can still read it after the dialog is disposed; it is shared by every
        /// instance of this form.
        /// </summary>
        public static cPoSavePrompt mReturn;
        private LabelControl labelControl1;

        public xPoSavePrompt()
        {
            InitializeComponent();
            this.Text = "Save";
            mReturn = new cPoSavePrompt();
        }

        protected override void WndProc(ref Message msg)
        {
            // On this window message the taskbar icon helper runs before the normal base
            // processing.
            if (msg.Msg == 0x82)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static cPoSavePrompt ShowForm()
        {
            xPoSavePrompt dialog = new xPoSavePrompt();
            dialog.ShowDialog();
            dialog.Dispose();
            return mReturn;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            mReturn = new cPoSavePrompt(false, true);
            base.Close();
        }

        private void buttonEmail_Click(object sender, EventArgs e)
        {
            mReturn = new cPoSavePrompt(true, false);
            base.Close();
        }

        private void buttonBoth_Click(object sender, EventArgs e)
        {
            mReturn = new cPoSavePrompt(true, true);
            base.Close();
        }

        private void buttonNeither_Click(object sender, EventArgs e)
        {
            mReturn = new cPoSavePrompt(false, false);
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With the control box off, the buttons are the visible way to close the dialog; equal
        /// minimum and maximum sizes keep it at one fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonPrint = new SimpleButton();
            this.buttonEmail = new SimpleButton();
            this.buttonBoth = new SimpleButton();
            this.buttonNeither = new SimpleButton();
            this.labelControl1 = new LabelControl();
            base.SuspendLayout();
            this.buttonPrint.Location = new Point(12, 0x2d);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new Size(0x4b, 0x17);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            this.buttonEmail.Location = new Point(0x5d, 0x2d);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new Size(0x4b, 0x17);
            this.buttonEmail.TabIndex = 1;
            this.buttonEmail.Text = "Email";
            this.buttonEmail.Click += new EventHandler(this.buttonEmail_Click);
            this.buttonBoth.Location = new Point(12, 0x4a);
            this.buttonBoth.Name = "buttonBoth";
            this.buttonBoth.Size = new Size(0x4b, 0x17);
            this.buttonBoth.TabIndex = 2;
            this.buttonBoth.Text = "Both";
            this.buttonBoth.Click += new EventHandler(this.buttonBoth_Click);
            this.buttonNeither.Location = new Point(0x5d, 0x4a);
            this.buttonNeither.Name = "buttonNeither";
            this.buttonNeither.Size = new Size(0x4b, 0x17);
            this.buttonNeither.TabIndex = 3;
            this.buttonNeither.Text = "Neither";
            this.buttonNeither.Click += new EventHandler(this.buttonNeither_Click);
            this.labelControl1.Location = new Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x9f, 0x1a);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Do you want to print or email this \r\nPurchase Order?";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xb5, 0x6a);
            base.ControlBox = false;
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.buttonNeither);
            base.Controls.Add(this.buttonBoth);
            base.Controls.Add(this.buttonEmail);
            base.Controls.Add(this.buttonPrint);
            this.MaximumSize = new Size(0xc5, 0x91);
            this.MinimumSize = new Size(0xc5, 0x91);
            base.Name = "xPoSavePrompt";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xPoSavePrompt";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
