/*
 * Holds three small DevExpress prompts and their helper types. xJumpToPage asks for a page number
 * and reports the choice through a static cJumpToPage result. xProgressBox shows a percentage bar,
 * and cProgressBox drives one shared static instance of it through Show, UpdateProgress and Close.
 * xStoreSelect lets the user pick an inventory group and returns its id, and SelectWkst maps that
 * id to a company location. Results live in static fields, so two open instances of the same
 * prompt would share one result.
 */
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using DevExpress.XtraEditors;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BackOfficeV1_4.Prompts
{
    public class xJumpToPage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so that ShowForm can read it after the form is disposed; each constructor call
        /// replaces it.
        /// </summary>
        public static cJumpToPage mResult;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        public xJumpToPage(int pageId)
        {
            InitializeComponent();

            mResult = new cJumpToPage(pageId);
            this.Text = "";
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns the shared result. Callers must check
        /// isContinue before trusting pageId.
        /// </summary>
        public static cJumpToPage ShowForm(int pageId)
        {
            xJumpToPage form = new xJumpToPage(pageId);
            form.ShowDialog();
            form.Dispose();

            return mResult;
        }

        #region - Events -
        private void xJumpToPage_Load(object sender, EventArgs e)
        {
            // Shows the starting page in the editor when the form opens.
            spinEdit1.Value = (decimal)mResult.pageId;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mResult.isContinue = true;

            mResult.pageId = cConvert.ToInt(spinEdit1.Value);

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult.isContinue = false;

            // Cancel still records the edited number, so pageId may differ from the starting page.
            // Only isContinue tells whether the user confirmed.
            mResult.pageId = cConvert.ToInt(spinEdit1.Value);

            this.Close();
        }
        #endregion - Events -

        #region - Dispose -
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion - Dispose -

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Enter Page Number";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(68, 31);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(100, 20);
            this.spinEdit1.TabIndex = 1;
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(12, 57);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 2;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(93, 57);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xJumpToPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(183, 91);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.spinEdit1);
            this.Controls.Add(this.labelControl1);
            this.Name = "xJumpToPage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xJumpToPage";
            this.Load += new System.EventHandler(this.xJumpToPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    public class cJumpToPage
    {
        #region - Public Constructors -
        /// <summary>
        /// The default result is page 1 and not continuing.
        /// </summary>
        public cJumpToPage()
        {
            isContinue = false;
            pageId = 1;

        }
        public cJumpToPage(int pageId)
        {
            isContinue = false;
            this.pageId = pageId;
        }

        #endregion - Public Constructors -

        #region - Public Properties -

        public bool isContinue { get; set; }
        public int pageId { get; set; }

        #endregion - Public Properties -
    }

    public class xProgressBox : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelDetail;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private System.ComponentModel.IContainer components = null;

        public xProgressBox()
        {
            InitializeComponent();
            progressBarControl1.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }

        public void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }

        /// <summary>
        /// Sets the bar to count/countTotal as a whole percent; for example, 3 of 4 gives 0.75,
        /// then 75. The form repaints only when the integer percent changes, so repeated calls with
        /// the same value do little. Any exception from conversion or division is logged at low
        /// severity and the bar keeps its old position, though the detail text may already be
        /// updated.
        /// </summary>
        public void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (labelDetail.Text != pDetail)
                    labelDetail.Text = pDetail;

                decimal x = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                x *= 100;

                int progress = cConvert.ToInt(x);

                if (progress != progressBarControl1.Position)
                {
                    progressBarControl1.Position = progress;
                    labelProgress.Text = progress + "%";

                    // Repaints immediately rather than waiting for the message loop to do it.
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        #region - Dispose -
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion - Dispose -

        private void InitializeComponent()
        {
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDetail.Location = new System.Drawing.Point(13, 72);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(185, 13);
            this.labelDetail.TabIndex = 7;
            this.labelDetail.Text = "x%";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProgress.Location = new System.Drawing.Point(13, 53);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(185, 13);
            this.labelProgress.TabIndex = 6;
            this.labelProgress.Text = "x%";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Processing....";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(13, 29);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.LimeGreen;
            this.progressBarControl1.Properties.StartColor = System.Drawing.Color.LimeGreen;
            this.progressBarControl1.Size = new System.Drawing.Size(185, 18);
            this.progressBarControl1.TabIndex = 4;
            // 
            // xProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 95);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximumSize = new System.Drawing.Size(226, 133);
            this.MinimumSize = new System.Drawing.Size(226, 133);
            this.Name = "xProgressBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    public class cProgressBox
    {
        #region - Variables -

        /// <summary>
        /// The single shared box; null means none is open.
        /// </summary>
        private static xProgressBox progressBox;

        #endregion - Variables -

        #region - Public -

        /// <summary>
        /// Does nothing when no box is open. Clearing the field makes the next Show create a fresh
        /// form, because a closed modeless form is disposed.
        /// </summary>
        public static void Close()
        {
            try
            {
                if (progressBox != null)
                {
                    progressBox.Close();
                    progressBox = null;
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        /// <summary>
        /// Reuses an open box or creates one, then resets it to 0 of 1 with a waiting message.
        /// Because it uses Show rather than ShowDialog, the caller keeps running and must call
        /// Close when finished.
        /// </summary>
        public static void Show()
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox();

                progressBox.Show();
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                progressBox.Refresh();

            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        public static void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }

        /// <summary>
        /// Ignored when no box is open, so callers can report progress without checking first.
        /// </summary>
        public static void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(count, countTotal, pDetail);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        #endregion - Public -

    }
    public class xStoreSelect : DevExpress.XtraEditors.XtraForm
    {
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupLUE;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read by ShowForm after the dialog closes. The constructor resets it to null so that an
        /// earlier choice does not carry over.
        /// </summary>
        private static long? invGroupId;

        public xStoreSelect()
        {
            InitializeComponent();
            this.Text = "Store Select";
            invGroupId = null;
        }

        public static long? ShowForm()
        {
            xStoreSelect form = new xStoreSelect();
            form.ShowDialog();
            form.Dispose();

            return invGroupId;
        }

        /// <summary>
        /// Returns the LocationId of the first company location for the chosen group. Returns null
        /// when the user cancels or no location is found.
        /// </summary>
        public static string SelectWkst()
        {
            long? id = ShowForm();
            if (id != null)
            {
                var cl = cCompanyLocation.getSingle_First(id);
                if (!cCompanyLocation.isNullEntity(cl)) return cl.LocationId;
            }
            return null;
        }
        /// <summary>
        /// Reloads the groups from cInvGroup.getActive(true) each time the form opens, then
        /// disables Select until a store is chosen.
        /// </summary>
        private void xStoreSelect_Load(object sender, EventArgs e)
        {
            mInvGroup = new IdeaBlade.Persistence.EntityList<Model.InvGroup>();
            mInvGroup.ReplaceRange(cInvGroup.getActive(true));
            mInvGroupBS.DataSource = mInvGroup;

            SetSelectEnabled();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // EditValue holds the InvGroupId of the chosen row, because that is the lookup's value
            // member.
            invGroupId = cConvert.ToInt64Var(mInvGroupLUE.EditValue);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            invGroupId = null;
            this.Close();
        }

        private void mInvGroupLUE_EditValueChanged(object sender, EventArgs e)
        {
            SetSelectEnabled();
        }

        /// <summary>
        /// Select is enabled only while the lookup has a value. Any exception while reading it
        /// disables the button.
        /// </summary>
        private void SetSelectEnabled()
        {
            try
            {
                buttonSelect.Enabled = mInvGroupLUE.EditValue != null;
            }
            catch
            {
                buttonSelect.Enabled = false;
            }
        }

        #region - Dispose -
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion - Dispose -

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupLUE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLUE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupLUE
            // 
            this.mInvGroupLUE.Location = new System.Drawing.Point(41, 12);
            this.mInvGroupLUE.Name = "mInvGroupLUE";
            this.mInvGroupLUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroupLUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store")});
            this.mInvGroupLUE.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroupLUE.Properties.DisplayMember = "DisplayName";
            this.mInvGroupLUE.Properties.NullText = "[No Store Selected]";
            this.mInvGroupLUE.Properties.ValueMember = "InvGroupId";
            this.mInvGroupLUE.Size = new System.Drawing.Size(162, 20);
            this.mInvGroupLUE.TabIndex = 0;
            this.mInvGroupLUE.EditValueChanged += new System.EventHandler(this.mInvGroupLUE_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Store";
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(22, 38);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 2;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(103, 38);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xStoreSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 75);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvGroupLUE);
            this.MaximumSize = new System.Drawing.Size(231, 114);
            this.MinimumSize = new System.Drawing.Size(231, 114);
            this.Name = "xStoreSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStoreSelect";
            this.Load += new System.EventHandler(this.xStoreSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLUE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
