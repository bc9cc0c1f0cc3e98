/*
 * Edits a promotion campaign in a dialog. The constructor creates a default campaign or takes an
 * existing one and fills the editors, the Load handler fetches the promotion types asynchronously,
 * and OK validates, writes the editors back into that same campaign object and stores it. The
 * campaign instance is changed in place even when storing fails, so a caller that passed its own
 * campaign sees the edited values. Validate can pass only after SetTypes has supplied the types,
 * because the type is looked up by name in that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model.UnMappedModels;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Services;

namespace WindowsApplication2.Promotions
{
    /// <summary>
    /// Creates a promotion campaign (none passed in) or edits one: its name and description, the
    /// promotion type it runs, the dates and week days it is on, and what it applies to (a SKU, a
    /// department, a category, a vendor, a description or an inventory status; the first one
    /// filled in). OK writes it through the promotion service and leaves it in PromotionCampaign.
    /// </summary>
    public class NewCampaignWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// True when no campaign was passed; SaveCampaign then inserts instead of updating.
        /// </summary>
        private readonly bool mIsNew;
        private readonly PromotionCampaign mCampaign;
        /// <summary>
        /// Starts empty and is filled by SetTypes; the names shown in the combo are matched against
        /// it.
        /// </summary>
        private List<PromotionType> mTypes = new List<PromotionType>();

        private TextEdit textName, textDescription, textSku, textDepartment, textCategory, textVendor, textDescriptionPromo, textInvStatus;
        private ComboBoxEdit comboType;
        private DateEdit dateStart, dateEnd;
        private CheckEdit[] checkDays;

        /// <summary>The campaign written, or null when nothing was saved.</summary>
        public PromotionCampaign PromotionCampaign { get; private set; }

        public NewCampaignWizard(PersistenceManager pPersMgr) : this(pPersMgr, null) { }

        public NewCampaignWizard(PersistenceManager pPersMgr, PromotionCampaign pCampaign)
        {
            mPersMgr = pPersMgr;
            mIsNew = pCampaign == null;
            // A new campaign runs from today for seven days on every week day, with a fresh GUID
            // and the current company.
            mCampaign = pCampaign ?? new PromotionCampaign
            {
                GUID = Guid.NewGuid(), CompanyCode = cCompany.CompanyCode, StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(7),
                Monday = true, Tuesday = true, Wednesday = true, Thursday = true, Friday = true, Saturday = true, Sunday = true
            };
            InitializeComponent();
            Text = mIsNew ? "New Promotion Campaign" : "Edit Promotion Campaign";
            Load += new EventHandler(NewCampaignWizard_Load);
            textName.Text = mCampaign.CampaignName;
            textDescription.Text = mCampaign.Description;
            dateStart.EditValue = mCampaign.StartDate;
            dateEnd.EditValue = mCampaign.EndDate;
            // Sunday comes first to match the Sun–Sat order of checkDays built in
            // InitializeComponent; the two orders must stay the same.
            bool[] days = { mCampaign.Sunday, mCampaign.Monday, mCampaign.Tuesday, mCampaign.Wednesday, mCampaign.Thursday, mCampaign.Friday, mCampaign.Saturday };
            for (int i = 0; i < 7; i++) checkDays[i].Checked = days[i];
            // Each target box is filled only when its flag is set, so values stored for kinds not
            // in use stay hidden. A description promo shows the campaign's Description in both
            // description boxes, because SaveCampaign keeps that text in the same property.
            textSku.Text = mCampaign.IsSkuPromo ? mCampaign.Sku : "";
            textDepartment.Text = mCampaign.IsDepartmentPromo ? mCampaign.Department : "";
            textCategory.Text = mCampaign.IsCategoryPromo ? mCampaign.Category : "";
            textVendor.Text = mCampaign.IsVendorPromo ? mCampaign.Vendor : "";
            textDescriptionPromo.Text = mCampaign.IsDescriptionPromo ? mCampaign.Description : "";
            textInvStatus.Text = mCampaign.IsInvStatusPromo ? mCampaign.InvStatusName : "";
        }

        /// <summary>The promotion types to choose from are read when the screen opens.</summary>
        private async void NewCampaignWizard_Load(object sender, EventArgs e)
        {
            // The form appears before the types arrive; until then the combo is empty and Validate
            // rejects any type.
            SetTypes(await PromotionCampaignService.GetPromotionTypes(mPersMgr));
        }

        public void SetTypes(List<PromotionType> pTypes)
        {
            mTypes = pTypes ?? new List<PromotionType>();
            comboType.Properties.Items.Clear();
            comboType.Properties.Items.AddRange(mTypes.Select(t => (object)t.Promotion_Name).ToArray());
            // The current type is selected by GUID; a new campaign or an unknown GUID leaves the
            // combo blank.
            comboType.Text = mTypes.Where(t => t.GUID == mCampaign.PromotionType_GUID).Select(t => t.Promotion_Name).FirstOrDefault() ?? "";
        }

        /// <summary>Why the campaign can't be saved as it stands, or null when it can.</summary>
        public string Validate()
        {
            if (textName.Text.Trim() == "") return "The campaign needs a name.";
            if (!mTypes.Any(t => t.Promotion_Name == comboType.Text)) return "Choose the promotion type the campaign runs.";
            // Missing dates or an end before the start fail; equal dates pass, so a start and end
            // both on the 5th make a one-day campaign.
            if (dateStart.EditValue == null || dateEnd.EditValue == null || Convert.ToDateTime(dateEnd.EditValue) < Convert.ToDateTime(dateStart.EditValue))
                return "The campaign ends on or after the day it starts.";
            return null;
        }

        /// <summary>Writes the fields to the campaign and stores it; answers whether the store took a new one (the service's update answers nothing and logs its own failure).</summary>
        public bool SaveCampaign()
        {
            mCampaign.CampaignName = textName.Text.Trim();
            // The type is found by name again, and with duplicate names the first is taken;
            // Validate must have passed, or First throws.
            mCampaign.PromotionType_GUID = mTypes.First(t => t.Promotion_Name == comboType.Text).GUID;
            // Times are dropped, so both ends are whole days.
            mCampaign.StartDate = Convert.ToDateTime(dateStart.EditValue).Date;
            mCampaign.EndDate = Convert.ToDateTime(dateEnd.EditValue).Date;
            mCampaign.Sunday = checkDays[0].Checked; mCampaign.Monday = checkDays[1].Checked; mCampaign.Tuesday = checkDays[2].Checked;
            mCampaign.Wednesday = checkDays[3].Checked; mCampaign.Thursday = checkDays[4].Checked; mCampaign.Friday = checkDays[5].Checked;
            mCampaign.Saturday = checkDays[6].Checked;
            mCampaign.IsSkuPromo = textSku.Text.Trim() != "";
            mCampaign.Sku = textSku.Text.Trim();
            // Targets take priority in the order SKU, department, category, vendor, description,
            // status, and only the first filled box sets its flag. For example, department "D1"
            // and vendor "V2" give IsDepartmentPromo true and IsVendorPromo false, though Vendor
            // is still stored as "V2".
            mCampaign.IsDepartmentPromo = !mCampaign.IsSkuPromo && textDepartment.Text.Trim() != "";
            mCampaign.Department = textDepartment.Text.Trim();
            mCampaign.IsCategoryPromo = !mCampaign.IsSkuPromo && !mCampaign.IsDepartmentPromo && textCategory.Text.Trim() != "";
            mCampaign.Category = textCategory.Text.Trim();
            mCampaign.IsVendorPromo = !mCampaign.IsSkuPromo && !mCampaign.IsDepartmentPromo && !mCampaign.IsCategoryPromo && textVendor.Text.Trim() != "";
            mCampaign.Vendor = textVendor.Text.Trim();
            mCampaign.IsDescriptionPromo = !mCampaign.IsSkuPromo && !mCampaign.IsDepartmentPromo && !mCampaign.IsCategoryPromo && !mCampaign.IsVendorPromo && textDescriptionPromo.Text.Trim() != "";
            mCampaign.IsInvStatusPromo = !mCampaign.IsSkuPromo && !mCampaign.IsDepartmentPromo && !mCampaign.IsCategoryPromo && !mCampaign.IsVendorPromo && !mCampaign.IsDescriptionPromo && textInvStatus.Text.Trim() != "";
            mCampaign.InvStatusName = textInvStatus.Text.Trim();
            // A description promo stores its text in Description, replacing the general
            // description typed above.
            mCampaign.Description = mCampaign.IsDescriptionPromo ? textDescriptionPromo.Text.Trim() : textDescription.Text.Trim();
            // An insert reports whether it succeeded; an update is always treated as saved.
            if (mIsNew) return PromotionCampaignService.InsertPromotionCampaign(mPersMgr, mCampaign);
            PromotionCampaignService.UpdateCampaign(mPersMgr, mCampaign);
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string problem = Validate();
            // Saving runs only after validation passes; either kind of problem keeps the dialog
            // open with a message.
            if (problem == null && !SaveCampaign()) problem = "The campaign could not be saved.";
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            // PromotionCampaign is set only here, so it stays null after Cancel or a failure.
            PromotionCampaign = mCampaign;
            DialogResult = DialogResult.OK;
            Close();
        }

        private T Field<T>(string pCaption, T pEdit, int pColumn, int pRow) where T : Control
        {
            // Two-column grid: columns are 330 px apart and rows 30 px apart, and each label sits
            // 3 px lower than its editor. For example, column 1 row 2 puts the label at (342, 75)
            // and the editor at (440, 72).
            Controls.Add(new LabelControl { Text = pCaption, Location = new Point(12 + pColumn * 330, 15 + pRow * 30) });
            pEdit.Location = new Point(110 + pColumn * 330, 12 + pRow * 30);
            pEdit.Size = new Size(200, 20);
            Controls.Add(pEdit);
            return pEdit;
        }

        /// <summary>
        /// The right column starts at row 1 because its heading sits where row 0 would be; its
        /// boxes follow the same order as the target priority in SaveCampaign.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(664, 252);
            textName = Field("Campaign", new TextEdit(), 0, 0);
            textDescription = Field("Description", new TextEdit(), 0, 1);
            comboType = Field("Promotion type", new ComboBoxEdit(), 0, 2);
            comboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dateStart = Field("Starts", new DateEdit(), 0, 3);
            dateEnd = Field("Ends", new DateEdit(), 0, 4);
            string[] dayNames = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
            checkDays = new CheckEdit[7];
            for (int i = 0; i < 7; i++)
            {
                checkDays[i] = new CheckEdit { Text = dayNames[i], Location = new Point(12 + i * 46, 162), Size = new Size(46, 20) };
                Controls.Add(checkDays[i]);
            }
            Controls.Add(new LabelControl { Text = "Applies to (the first filled in):", Location = new Point(342, 0) });
            textSku = Field("SKU", new TextEdit(), 1, 0 + 1);
            textDepartment = Field("Department", new TextEdit(), 1, 2);
            textCategory = Field("Category", new TextEdit(), 1, 3);
            textVendor = Field("Vendor", new TextEdit(), 1, 4);
            textDescriptionPromo = Field("Description", new TextEdit(), 1, 5);
            textInvStatus = Field("Inv. status", new TextEdit(), 1, 6);
            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(496, 215) };
            buttonOk.Click += new EventHandler(buttonOk_Click);
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(577, 215), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
