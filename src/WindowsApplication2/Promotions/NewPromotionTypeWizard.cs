using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model.UnMappedModels;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Services;

namespace WindowsApplication2.Promotions
{
    /// <summary>
    /// Creates a promotion type (none passed in) or edits one: its name and code, how many must be
    /// bought and how many are got, the percent off, the limits, and whether it may be used more
    /// than once, is a loyalty promotion or applies to the whole receipt. OK writes it through the
    /// promotion service and leaves it in PromotionType.
    /// </summary>
    public class NewPromotionTypeWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly bool mIsNew;
        private readonly PromotionType mType;

        private TextEdit textName, textCode;
        private SpinEdit spinBuy, spinGet, spinPercent, spinMaxAllowed, spinTotalItems;
        private CheckEdit checkMultiple, checkLoyalty, checkWholeReceipt;

        /// <summary>The type written, or null when nothing was saved.</summary>
        public PromotionType PromotionType { get; private set; }

        public NewPromotionTypeWizard(PersistenceManager pPersMgr) : this(pPersMgr, null) { }

        public NewPromotionTypeWizard(PersistenceManager pPersMgr, PromotionType pType)
        {
            mPersMgr = pPersMgr;
            mIsNew = pType == null;
            mType = pType ?? new PromotionType { GUID = Guid.NewGuid(), CompanyCode = cCompany.CompanyCode };
            InitializeComponent();
            Text = mIsNew ? "New Promotion Type" : "Edit Promotion Type";
            textName.Text = mType.Promotion_Name;
            textCode.Text = mType.Promotion_Code;
            spinBuy.Value = mType.RequiredBuyQuantity;
            spinGet.Value = mType.GetQuantity;
            spinPercent.Value = mType.PercentOffPrice;
            spinMaxAllowed.Value = cConvert.ToDecimal(mType.MaxAllowed);
            spinTotalItems.Value = cConvert.ToDecimal(mType.TotalItemsInPromo);
            checkMultiple.Checked = mType.AllowMultipleUse;
            checkLoyalty.Checked = mType.LoyaltyPromo;
            checkWholeReceipt.Checked = mType.WholeReceipt;
        }

        /// <summary>Writes the fields to the type and stores it; answers whether the store took a new one (the service's update answers nothing and logs its own failure).</summary>
        public bool SaveType()
        {
            mType.Promotion_Name = textName.Text.Trim();
            mType.Promotion_Code = textCode.Text.Trim();
            mType.RequiredBuyQuantity = spinBuy.Value;
            mType.GetQuantity = spinGet.Value;
            mType.PercentOffPrice = spinPercent.Value;
            mType.MaxAllowed = spinMaxAllowed.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            mType.TotalItemsInPromo = spinTotalItems.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            mType.AllowMultipleUse = checkMultiple.Checked;
            mType.LoyaltyPromo = checkLoyalty.Checked;
            mType.WholeReceipt = checkWholeReceipt.Checked;
            if (mIsNew) return PromotionCampaignService.InsertPromotionType(mPersMgr, mType);
            PromotionCampaignService.UpdatePromotionType(mPersMgr, mType);
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (textName.Text.Trim() == "")
            {
                XtraMessageBox.Show("The promotion type needs a name.", Text);
                return;
            }
            if (!SaveType())
            {
                XtraMessageBox.Show("The promotion type could not be saved.", Text);
                return;
            }
            PromotionType = mType;
            DialogResult = DialogResult.OK;
            Close();
        }

        private T Field<T>(string pCaption, T pEdit, int pRow) where T : Control
        {
            Controls.Add(new LabelControl { Text = pCaption, Location = new Point(12, 15 + pRow * 30) });
            pEdit.Location = new Point(150, 12 + pRow * 30);
            pEdit.Size = new Size(200, 20);
            Controls.Add(pEdit);
            return pEdit;
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(364, 342);
            textName = Field("Name", new TextEdit(), 0);
            textCode = Field("Code", new TextEdit(), 1);
            spinBuy = Field("Quantity to buy", new SpinEdit(), 2);
            spinGet = Field("Quantity got", new SpinEdit(), 3);
            spinPercent = Field("Percent off", new SpinEdit(), 4);
            spinMaxAllowed = Field("Most allowed", new SpinEdit(), 5);
            spinTotalItems = Field("Items in promotion", new SpinEdit(), 6);
            checkMultiple = new CheckEdit { Text = "May be used more than once", Location = new Point(150, 222), Size = new Size(200, 20) };
            checkLoyalty = new CheckEdit { Text = "Loyalty promotion", Location = new Point(150, 246), Size = new Size(200, 20) };
            checkWholeReceipt = new CheckEdit { Text = "Whole receipt", Location = new Point(150, 270), Size = new Size(200, 20) };
            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(194, 305) };
            buttonOk.Click += new EventHandler(buttonOk_Click);
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(275, 305), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { checkMultiple, checkLoyalty, checkWholeReceipt, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
