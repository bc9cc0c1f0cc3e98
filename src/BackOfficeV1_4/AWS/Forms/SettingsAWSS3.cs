/*
 * Shows and edits the customer S3 credentials and bucket name held on the shared AWSS3.Default
 * settings object. The Load handler copies its five values into the text boxes and checkbox, and
 * the Save button writes the edited control values back in the same pairing.
 */
using System;
using System.Windows.Forms;
using BackOfficeV1_4.Settings.AWS.S3;

namespace BackOfficeV1_4.AWS.Forms
{
    public partial class SettingsAWSS3 : Form
    {
        bool _useLocation;

        public SettingsAWSS3()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            AWSS3.Default.Customer_AccessKey = txtAccessKey.Text;
            AWSS3.Default.Customer_AccountNumber = txtAccountNumber.Text;
            AWSS3.Default.Customer_S3BucketName = txtS3BucketName.Text;
            AWSS3.Default.Customer_SecretAccessKey = txtSecretAccessKey.Text;
            // The checkbox alone sets UseCustomerSettings, and the four text values are stored
            // whether or not it is ticked.
            AWSS3.Default.UseCustomerSettings = chkUseCreds.Checked;
        }

        private void SettingsAWSS3_Load(object sender, EventArgs e)
        {
            txtAccessKey.Text = AWSS3.Default.Customer_AccessKey;
            txtAccountNumber.Text = AWSS3.Default.Customer_AccountNumber;
            txtS3BucketName.Text = AWSS3.Default.Customer_S3BucketName;
            txtSecretAccessKey.Text = AWSS3.Default.Customer_SecretAccessKey;
            chkUseCreds.Checked = AWSS3.Default.UseCustomerSettings;
        }
    }
}
