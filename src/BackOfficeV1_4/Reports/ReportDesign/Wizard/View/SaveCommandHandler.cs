/*
 * Handles the report designer's Save and Save As commands by turning the design panel's current
 * layout into a stored report definition. The constructor copies the incoming definition's values
 * and makes sure the company reports folder exists. HandleCommand sends edits to SaveEdit and new
 * reports to Save. Both write the layout to a GUID-named XML file in that folder, read the XML
 * back as text, and build a filter list. A modal dialog's result then decides what gets persisted.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports.enums;
using Model;
using Model.UnmappedModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BackOfficeV1_4.Services;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace BackOfficeV1_4.Reports.ReportDesign.Wizard.View
{
    /// <summary>
    /// Claims only the save commands and marks the panel's ReportState as Saved once a definition
    /// has been written.
    /// </summary>
    public class SaveCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Design panel whose Report is serialized, renamed, marked saved and, in the edit path,
        /// closed.
        /// </summary>
        private XRDesignPanel panel;
        public int ReportId { get; set; }

        public string ReportName { get; set; }

        public bool IsPOSReport { get; private set; }

        public bool DisplayInUi { get; private set; }

        public bool Inactive { get; private set; }

        public string FilterProps { get; private set; }

        public DateTime LastModifedOn { get; private set; }

        public string ReportLayout { get; set; }

        public bool IsCustomReport { get; private set; }

        /// <summary>
        /// Temporary layout files are written here, each under a new GUID name, so repeated saves
        /// never collide.
        /// </summary>
        private string _reportDirectory = cFolder.CompanyReportsFolder;
        private bool _isEdit;

        /// <summary>
        /// Passed to the edit dialog and used as a fallback when no remote definition with the same
        /// name is found.
        /// </summary>
        private ReportDefinition _reportDefinition;

        public SaveCommandHandler(XRDesignPanel panel, bool isEdit, ReportDefinition reportDefinition)
        {
            this.panel = panel;
            this._isEdit = isEdit;
            ReportName = reportDefinition.ReportName;
            ReportLayout = reportDefinition.ReportLayout;
            IsCustomReport = reportDefinition.IsCustomReport;
            IsPOSReport = reportDefinition.IsPOSReport;
            Inactive = reportDefinition.Inactive;
            DisplayInUi = reportDefinition.DisplayInUi;
            FilterProps = reportDefinition.FilterProps;
            _reportDefinition = reportDefinition;

            // Creating the folder up front keeps File.Create in both save paths from failing on a
            // missing directory.
            if (!Directory.Exists(_reportDirectory))
            {
                Directory.CreateDirectory(_reportDirectory);
            }

           
        }

        /// <summary>
        /// The command and args are not inspected, because CanHandleCommand only accepts SaveFile
        /// and SaveFileAs and both take the same path.
        /// </summary>
        public void HandleCommand(ReportCommand command, object[] args)
        {
            if (_isEdit)
            {
                SaveEdit();
            }
            else
            {
                Save();
            }
        }

        private List<ReportField> BuildFilterPropsFromJSON(string filterProps)
        {
            var _filterProps = JsonConvert.DeserializeObject<List<ReportField>>(filterProps);
            return _filterProps;
        }

        /// <summary>
        /// Edit path that refreshes ReportLayout from the designer, then lets the dialog choose
        /// between updating the existing definition and saving a new one.
        /// </summary>
        private void SaveEdit()
        {
            Guid guid = Guid.NewGuid();
            string filename = guid.ToString() + ".xml";
            string path = Path.Combine(_reportDirectory, filename);

            // The using block disposes the stream before XElement.Load and OpenText reopen the
            // same file.
            using (FileStream stream = File.Create(path))
            {
                panel.Report.SaveLayoutToXml(stream);
            }

            XElement xml = XElement.Load(path);
            IEnumerable<string> groupFields = from x in xml.Descendants("Bands") select (string)x.Attribute("Group");
            // Holds the Name of the first Item1 under ComponentStorage, or null when no such
            // element exists.
            string procedureName = xml.Descendants("ComponentStorage")?.Descendants("Item1")?.FirstOrDefault()?.Attribute("Name").Value;

            List<ReportField> fromFilters = new List<ReportField>();

            // Filters stored on the definition win, and catalog filters are appended only for
            // missing FieldNames. For example, stored [A] with catalog [A, B] gives [stored A,
            // catalog B].
            if (!string.IsNullOrWhiteSpace(this.FilterProps))
                fromFilters = BuildFilterPropsFromJSON(this.FilterProps);

            foreach (var item in ReportFilters.Filters())
            {
                if (fromFilters.FirstOrDefault(i => i.FieldName == item.FieldName) == null)
                {
                    fromFilters.Add(item);
                }
            }

            // Reads the file back so ReportLayout holds exactly the XML the designer just saved.
            using (StreamReader File = System.IO.File.OpenText(path))
            {
                ReportLayout = File.ReadToEnd();
            }
            LastModifedOn = DateTime.Now;


            EditReportDefinition editView = new EditReportDefinition();
            editView.SetDefinitionToEdit(_reportDefinition);


            // Yes updates a definition, No saves a new one, and any other result saves nothing,
            // although the report is still closed below.
            DialogResult result = editView.ShowDialog();

            if (result == DialogResult.Yes)
            {
                var persManager = Form1.mPersMgr;
                
                // Looks up the remote definitions for the company (code 0 when none is set) by the
                // original name. It updates the first match, or the in-memory definition when
                // there is none.
                ReportDefinition rd = ReportDefinitionService.GetRemoteReportDefinitions(persManager, cCompany.CompanyCode ?? 0L)?.Where(i => i.ReportName == _reportDefinition.ReportName)?.FirstOrDefault() ?? _reportDefinition;
                rd.ReportName = editView.ReportName;
                rd.ReportLayout = ReportLayout;
                rd.IsCustomReport = editView.IsCustomReport;
                rd.FilterProps = editView.FilterProps;
                rd.IsCustomReport = editView.IsCustomReport;
                rd.IsPOSReport = editView.IsPOSReport;
                rd.LastModifiedOn = editView.LastModifedOn;              
                panel.ReportState = ReportState.Saved;
                ReportDefinitionService.SaveDefinition(rd);

            }
            else if (result == DialogResult.No)
            {
                // Save-as-new branch that records the current user as creator and takes the name,
                // flags and filters from the dialog.
                ReportDefinition def = new ReportDefinition();
                def.CreatedBy = cEmployee.currentUser.UserName;
                def.CreatedById = int.Parse(cEmployee.currentUser.EmployeeId.ToString() ?? "0");
                def.ReportName = editView.ReportName;
                def.ReportLayout = ReportLayout;
                def.IsCustomReport = editView.IsCustomReport;
                def.FilterProps = editView.FilterProps;
                def.IsCustomReport = editView.IsCustomReport;
                def.IsPOSReport = editView.IsPOSReport;
                def.LastModifiedOn = editView.LastModifedOn;
                ReportDefinitionService.SaveDefinition(def);
                panel.ReportState = ReportState.Saved;

            }
            // Runs whatever the dialog returned and resets CurrentReportModel to its default
            // (empty Guid, null string).
            panel.CloseReport();
            ReportingDataService.CurrentReportModel = new KeyValuePair<Guid, string>();

        }
        /// <summary>
        /// For SaveFile, useNextHandler becomes false and the method returns true. Any other
        /// command is passed on to the next handler.
        /// </summary>
        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            useNextHandler = command != ReportCommand.SaveFile && command != ReportCommand.SaveFileAs;
            return !useNextHandler;
        }
        private void Save()
        {
            string name = panel.Report.Report.Band.Name;
            string displayName = panel.Report.Report.DisplayName;
            // Prefers the DisplayName and falls back to the band Name when the DisplayName is
            // blank or whitespace.
            string reportName = string.IsNullOrWhiteSpace(displayName) ? name : displayName;

            string sqlscript = "";

            Guid guid = Guid.NewGuid();
            string filename = guid.ToString() + ".xml";
            string path = Path.Combine(_reportDirectory, filename);

            using (FileStream stream = File.Create(path))
            {
                panel.Report.SaveLayoutToXml(stream);
            }
            ReportDefinition rptDef = new ReportDefinition();
            XElement xml = XElement.Load(path);
            IEnumerable<string> groupFields = from x in xml.Descendants("Bands") select (string)x.Attribute("Group");
            // Each GroupFields element contributes the FieldName of its first Item1, and the entry
            // is null when it has none.
            IEnumerable<XElement> fields = xml.Descendants("Bands").Descendants("GroupFields");
            string procedureName = xml.Descendants("ComponentStorage")?.Descendants("Item1")?.FirstOrDefault()?.Attribute("Name").Value;

            List<string> ls = new List<string>();
            foreach (XElement item in fields)
            {
                ls.Add(item.Descendants("Item1")?.Attributes("FieldName")?.FirstOrDefault()?.Value.ToString());
            }

            using (StreamReader file = File.OpenText(path))
            {
                rptDef.ReportLayout = file.ReadToEnd();
            }

            var procName = procedureName;
            bool customerspesific = procName == "SalesOrderDetailsV2_1";


            List<ReportField> filterProps = new List<ReportField>();

            // Date-range filters are always shown. Other filters are shown only when their
            // FieldName matches a grouping field, so grouping on "StoreId" shows the "StoreId"
            // filter.
            foreach (var f in ReportFilters.Filters())
            {
                if (f.FilterType == FilterTypeEnum.DateRange)
                {
                    f.ShowFilter = true;
                }
                else
                {
                    f.ShowFilter = ls.FirstOrDefault(i => i.ToString() == f.FieldName) != null ? true : false;
                }
                filterProps.Add(f);
            }

            ReportSettingsPrompt prompt = new ReportSettingsPrompt();

            // The prompt is seeded with the resolved name and the computed filter visibility, and
            // only a Yes result persists anything.
            prompt._Setup(reportName, filterProps);

            DialogResult result = prompt.ShowDialog();

           

            if (result == DialogResult.Yes)
            {
                // Renames the designed report so the designer shows the name chosen in the prompt.
                panel.Report.Report.Band.Name = prompt.ReportName;
                panel.Report.Report.DisplayName = prompt.ReportName;
                
                var showInHeadOffice = prompt.ShowInHeadOffice;
                var showOnPOS = prompt.ShowOnPOS;
                var customer = prompt.CustomerSpesific;


                // CompanyCode is set only when the report is marked customer-specific and is
                // otherwise left at its default.
                if (customer)
                {
                    rptDef.CompanyCode = (long)int.Parse(cCompany.CompanyCode.ToString());
                }

                rptDef.CreatedBy = cEmployee.currentUser.UserName;
                rptDef.CreatedById = int.Parse(cEmployee.EmployeeId.ToString() ?? "0");
                rptDef.CreatedOn = DateTime.Now;
                rptDef.DisplayInUi = showInHeadOffice;
                rptDef.Inactive = false;
                rptDef.IsCustomReport = true;
                rptDef.IsPOSReport = showOnPOS;
                rptDef.LastModifiedOn = DateTime.Now;
                rptDef.ProcedureParameters = string.Empty;
                rptDef.ObjectDataSource = procName;
                rptDef.ReportName = prompt.ReportName;
                // Stores the prompt's filters as a JSON array, the same format
                // BuildFilterPropsFromJSON reads back when the report is edited.
                rptDef.FilterProps = BuildFilterPropsJSON(prompt.FilterProps);

                // One insert script is built and run first on the remote connection and then on
                // the local one.
                sqlscript = ReportDefinition.INSERT_SCRIPT(rptDef);
                var rs = cSqlConnection.JustRunSQlRemote(sqlscript);
                var res = cSqlConnection.RunSQlLocal(sqlscript);
                panel.ReportState = ReportState.Saved;
                // The temporary XML is removed only after its text has been copied into
                // rptDef.ReportLayout.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Serializes the whole list, including each filter's ShowFilter flag, with Newtonsoft
        /// defaults.
        /// </summary>
        private string BuildFilterPropsJSON(List<ReportField> filterProps)
        {
            string conv = JsonConvert.SerializeObject(filterProps);
            return conv;
        }
    }
}
