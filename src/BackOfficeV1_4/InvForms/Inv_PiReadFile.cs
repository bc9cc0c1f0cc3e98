/*
 * Turns delimited text lines into barcode, quantity and timestamp records, and edits the template
 * that says which column holds each field. cImportedData takes either ready values or a raw line,
 * which it splits on a delimiter and reads by array index. A number or date that fails to parse
 * becomes 0 or DateTime.MinValue instead of throwing. The edit dialog fills its text boxes from
 * the given template, or from a newly created one when none is passed. Save copies the boxes back,
 * hands the template to cPersMgr.SaveAllChanges_General and closes, but returns early while
 * cCompany.IsOffline_Notify reports offline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using Model;

namespace BackOfficeV1_4.InvForms
{
    public class cImportedData
    {
        public cImportedData(string barcode, int quantity, DateTime datetime)
        {
            Barcode = barcode;
            Quantity = quantity;
            this.dateTime = datetime;
        }

        /// <summary>
        /// Strips one leading and one trailing double quote, each only when the string is longer
        /// than one character, before splitting. For example "A1,3,x" wrapped in quotes yields
        /// barcode A1, quantity 3 and DateTime.MinValue, because x is not a date. An index beyond
        /// the split fields throws IndexOutOfRangeException.
        /// </summary>
        public cImportedData(string _line, int _barcodeIndex = 0, int _quantityIndex = 1, int _dateIndex = 2, char _delim = ',')
        {
            string sCurrentString = _line;
            if (sCurrentString.StartsWith("\"") & sCurrentString.Length > 1)
                sCurrentString = sCurrentString.Substring(1);
            if (sCurrentString.EndsWith("\"") & sCurrentString.Length > 1)
                sCurrentString = sCurrentString.Substring(0, sCurrentString.Length - 1);
            string[] _lineSplit = sCurrentString.Split(_delim);

            int _quantity = 0;
            // On failure TryParse leaves 0, so "3.5" or an empty field gives quantity 0.
            int.TryParse(_lineSplit[_quantityIndex], out _quantity);
            DateTime _date = new DateTime();
            string _datestring = _lineSplit[_dateIndex];
            // Parses with the current culture; text it cannot read leaves DateTime.MinValue.
            DateTime.TryParse(_datestring, out _date);
            Barcode = _lineSplit[_barcodeIndex].Trim();
            Quantity = _quantity;
            this.dateTime = _date;
        }

        /// <summary>
        /// Unlike the other line constructor, this one strips no quotes. _dateIndex must have a
        /// value or .Value throws InvalidOperationException; when _timeIndex is set, the two fields
        /// are joined with a space and parsed as one timestamp.
        /// </summary>
        public cImportedData(string _line, int? _dateIndex, int? _timeIndex, int _barcodeIndex = 0, int _quantityIndex = 1, char _delim = ',')
        {
            string[] _lineSplit = _line.Split(_delim);
            int _quantity = 0;
            int.TryParse(_lineSplit[_quantityIndex], out _quantity);
            DateTime _date = new DateTime();
            string _datestring;
            if (_timeIndex.HasValue)
                _datestring = _lineSplit[_dateIndex.Value] + " " + _lineSplit[_timeIndex.Value];
            else
                _datestring = _lineSplit[_dateIndex.Value];
            DateTime.TryParse(_datestring, out _date);

            Barcode = _lineSplit[_barcodeIndex].Trim();
            Quantity = _quantity;
            this.dateTime = _date;
        }
        public string Barcode { get; private set; }
        public int Quantity { get; private set; }
        public DateTime dateTime { get; private set; }

        /// <summary>
        /// Settable from outside, unlike the parsed fields, so it can be filled in after
        /// construction.
        /// </summary>
        public long? ItemNum { get; set; }
    }

    #region Template Edit Form

    public partial class xInvPiTemplateEdit : XtraForm
    {
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private InvPiTemplate bInvPiTemplate;

        int SaveAttemptsLeft = 5;
        public xInvPiTemplateEdit(IdeaBlade.Persistence.PersistenceManager pPersMgr, InvPiTemplate pTemplate)
        {
            InitializeComponent();
            Text = Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bInvPiTemplate = pTemplate;
            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        public static void ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, InvPiTemplate pTemplate)
        {
            var _frm = new xInvPiTemplateEdit(pPersMgr, pTemplate);
            _frm.ShowDialog();
            // ShowDialog blocks until the form closes, so the dispose runs only after Save or
            // Cancel.
            _frm.Dispose();
        }

        private void CreateNewTemplate()
        {
            var _new = InvPiTemplate.Create(Form1.mPersMgr, cCompany.CompanyCode);
            bInvPiTemplate = _new;
        }

        private void ConfigureBindingSources()
        {
        }

        private void LoadData()
        {
            // With no template passed in, a new one is made here, so Save then stores a new
            // template.
            if (bInvPiTemplate == null)
            {
                CreateNewTemplate();
            }
            mName_TE.Text = bInvPiTemplate.Name;
            mColNumBarcode_TE.Text = bInvPiTemplate.ColNumBarcode.ToString();
            mColNumQty_TE.Text = bInvPiTemplate.ColNumQty.ToString();
            mColNumDateTime_TE.Text = bInvPiTemplate.ColNumDateTime.ToString();
            mColNumDate_TE.Text = bInvPiTemplate.ColNumDate.ToString();
            mColNumTime_TE.Text = bInvPiTemplate.ColNumTime.ToString();
            mInactive_CE.Checked = cConvert.ToBool(bInvPiTemplate.Inactive);
        }

        private void xInvPiTemplateEdit_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return;
            bInvPiTemplate.Name = mName_TE.Text;
            bInvPiTemplate.ColNumBarcode = cConvert.ToInt64(mColNumBarcode_TE.Text);
            bInvPiTemplate.ColNumQty = cConvert.ToInt64(mColNumQty_TE.Text);
            bInvPiTemplate.ColNumDateTime = cConvert.ToInt64Var(mColNumDateTime_TE.Text);
            bInvPiTemplate.ColNumDate = cConvert.ToInt64Var(mColNumDate_TE.Text);
            bInvPiTemplate.ColNumTime = cConvert.ToInt64Var(mColNumTime_TE.Text);
            bInvPiTemplate.Inactive = mInactive_CE.Checked;
            // The single template is wrapped in a list to fit the general save call.
            cPersMgr.SaveAllChanges_General(new List<InvPiTemplate> { bInvPiTemplate });
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    } 
    #endregion
}
