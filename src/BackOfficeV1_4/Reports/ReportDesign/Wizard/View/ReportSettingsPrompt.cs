/*
 * Collects the settings for saving a new custom report. The caller fills it with _Setup, shows it
 * as a dialog, and on Yes reads the name, the three placement flags and FilterProps. The filter
 * list holds the very ReportField objects passed in, and FilterProps writes each checkbox back
 * onto them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Reports.ReportDesign.Wizard.View
{
    /// <summary>
    /// Asked when a new custom report is saved: its name, where it shows (head office, POS),
    /// whether it belongs to this company only, and which of its filters are offered when it runs.
    /// Save answers Yes; Cancel leaves the report unsaved.
    /// </summary>
    public class ReportSettingsPrompt : XtraForm
    {
        private readonly TextBox textName = new TextBox { Left = 130, Top = 12, Width = 250 };
        /// <summary>
        /// Checked from the start, so a new report shows in head office unless the user unticks it.
        /// </summary>
        private readonly CheckBox checkHeadOffice = new CheckBox { Text = "Show in head office", Left = 12, Top = 44, Width = 200, Checked = true };
        private readonly CheckBox checkPOS = new CheckBox { Text = "Show on POS", Left = 12, Top = 68, Width = 200 };
        private readonly CheckBox checkCustomer = new CheckBox { Text = "This company only", Left = 12, Top = 92, Width = 200 };
        private readonly CheckedListBox listFilters = new CheckedListBox { Left = 12, Top = 140, Width = 368, Height = 150, CheckOnClick = true };
        /// <summary>
        /// Kept in the same order as listFilters' items, because FilterProps pairs the two by
        /// index.
        /// </summary>
        private List<ReportField> filters = new List<ReportField>();

        public ReportSettingsPrompt()
        {
            Text = "Report Settings";
            ClientSize = new System.Drawing.Size(392, 340);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false; MaximizeBox = false;
            // Has no DialogResult of its own, so a click doesn't close the form before the name
            // check; the Click handler below sets Yes only when that check passes.
            var save = new Button { Text = "Save", Left = 214, Top = 302, Width = 80 };
            var cancel = new Button { Text = "Cancel", Left = 300, Top = 302, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(textName.Text))
                {
                    XtraMessageBox.Show("The report needs a name.", Text);
                    return;
                }
                DialogResult = DialogResult.Yes;
            };
            Controls.AddRange(new Control[] { new Label { Text = "Report name", Left = 12, Top = 15, Width = 110 }, textName, checkHeadOffice, checkPOS, checkCustomer,
                new Label { Text = "Filters offered", Left = 12, Top = 120, Width = 200 }, listFilters, save, cancel });
            // With save as AcceptButton, Enter runs the same name check as a click.
            AcceptButton = save; CancelButton = cancel;
        }

        /// <summary>Fills the prompt with the report's name and its filters (checked: shown).</summary>
        public void _Setup(string reportName, List<ReportField> filterProps)
        {
            textName.Text = reportName;
            // A null list becomes an empty one. The list passed in is kept as it is, not copied,
            // so reading FilterProps later changes the caller's ReportField objects.
            filters = filterProps ?? new List<ReportField>();
            listFilters.Items.Clear();
            foreach (var f in filters)
                listFilters.Items.Add(f.FieldName + " (" + f.FilterType + ")", f.ShowFilter);
        }

        public string ReportName { get { return textName.Text.Trim(); } }
        public bool ShowInHeadOffice { get { return checkHeadOffice.Checked; } }
        public bool ShowOnPOS { get { return checkPOS.Checked; } }
        public bool CustomerSpesific { get { return checkCustomer.Checked; } }

        /// <summary>The filters, each shown or not as checked.</summary>
        public List<ReportField> FilterProps
        {
            get
            {
                // Each read copies the current ticks into ShowFilter; the returned list is new,
                // but it holds the same objects.
                for (int i = 0; i < filters.Count; i++)
                    filters[i].ShowFilter = listFilters.GetItemChecked(i);
                return filters.ToList();
            }
        }
    }
}
