using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.UnmappedModels;

namespace BackOfficeV1_4.Reports.ReportDesign.Wizard.View
{
    /// <summary>
    /// Asked when an edited custom report is saved: its name and where it shows. "Save" answers
    /// Yes (the stored definition of that name is updated), "Save as new" answers No (a new
    /// definition), Cancel keeps nothing.
    /// </summary>
    public class EditReportDefinition : XtraForm
    {
        private readonly TextBox textName = new TextBox { Left = 130, Top = 12, Width = 250 };
        private readonly CheckBox checkCustom = new CheckBox { Text = "Custom report", Left = 12, Top = 44, Width = 200 };
        private readonly CheckBox checkPOS = new CheckBox { Text = "Show on POS", Left = 12, Top = 68, Width = 200 };

        public EditReportDefinition()
        {
            Text = "Save Report";
            ClientSize = new System.Drawing.Size(392, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false; MaximizeBox = false;
            var save = new Button { Text = "Save", Left = 128, Top = 102, Width = 80, DialogResult = DialogResult.Yes };
            var saveNew = new Button { Text = "Save as new", Left = 214, Top = 102, Width = 80, DialogResult = DialogResult.No };
            var cancel = new Button { Text = "Cancel", Left = 300, Top = 102, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Report name", Left = 12, Top = 15, Width = 110 }, textName, checkCustom, checkPOS, save, saveNew, cancel });
            AcceptButton = save; CancelButton = cancel;
        }

        /// <summary>Shows the definition's name and flags; its filters are kept as they are.</summary>
        public void SetDefinitionToEdit(ReportDefinition definition)
        {
            textName.Text = definition.ReportName;
            checkCustom.Checked = definition.IsCustomReport;
            checkPOS.Checked = definition.IsPOSReport;
            FilterProps = definition.FilterProps;
        }

        public string ReportName { get { return textName.Text.Trim(); } }
        public bool IsCustomReport { get { return checkCustom.Checked; } }
        public bool IsPOSReport { get { return checkPOS.Checked; } }
        public string FilterProps { get; private set; }

        /// <summary>When the user saved (the time the dialog closed).</summary>
        public DateTime LastModifedOn { get; private set; }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            LastModifedOn = DateTime.Now;
            base.OnFormClosed(e);
        }
    }
}
