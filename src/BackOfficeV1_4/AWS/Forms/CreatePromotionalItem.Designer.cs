using DevExpress.XtraEditors;

namespace BackOfficeV1_4.AWS.Forms
{
    partial class CreatePromotionalItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.IsActive = new CheckEdit();
            this.IsServiceOrder = new CheckEdit();
            this.IsSalesOrder = new CheckEdit();
            this.btnAddImage = new SimpleButton();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new LabelControl();
            this.picPromotionalImage = new System.Windows.Forms.PictureBox();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSalesOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPromotionalImage)).BeginInit();
            this.SuspendLayout();
            // 
            // IsActive
            // 
            this.IsActive.Location = new System.Drawing.Point(304, 54);
            this.IsActive.Name = "IsActive";
            this.IsActive.Properties.Caption = "Is Active";
            this.IsActive.Size = new System.Drawing.Size(75, 19);
            this.IsActive.TabIndex = 0;
            // 
            // IsServiceOrder
            // 
            this.IsServiceOrder.Location = new System.Drawing.Point(304, 77);
            this.IsServiceOrder.Name = "IsServiceOrder";
            this.IsServiceOrder.Properties.Caption = "Is Service Order";
            this.IsServiceOrder.Size = new System.Drawing.Size(114, 19);
            this.IsServiceOrder.TabIndex = 1;
            // 
            // IsSalesOrder
            // 
            this.IsSalesOrder.Location = new System.Drawing.Point(304, 100);
            this.IsSalesOrder.Name = "IsSalesOrder";
            this.IsSalesOrder.Properties.Caption = "Is Sales Order";
            this.IsSalesOrder.Size = new System.Drawing.Size(114, 19);
            this.IsSalesOrder.TabIndex = 2;
            // 
            // btnAddImage
            // 
            this.btnAddImage.Location = new System.Drawing.Point(304, 125);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(96, 27);
            this.btnAddImage.TabIndex = 3;
            this.btnAddImage.Text = "Add Image";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            //
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(46, 55);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(252, 97);
            this.txtDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(46, 35);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Description";
            // 
            // picPromotionalImage
            // 
            this.picPromotionalImage.Location = new System.Drawing.Point(46, 169);
            this.picPromotionalImage.Name = "picPromotionalImage";
            this.picPromotionalImage.Size = new System.Drawing.Size(354, 249);
            this.picPromotionalImage.TabIndex = 6;
            this.picPromotionalImage.TabStop = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(304, 424);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(96, 33);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Save Promotion";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(46, 424);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 33);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "Discard Promotion";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CreatePromotionalItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 482);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.picPromotionalImage);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnAddImage);
            this.Controls.Add(this.IsSalesOrder);
            this.Controls.Add(this.IsServiceOrder);
            this.Controls.Add(this.IsActive);
            this.MaximumSize = new System.Drawing.Size(460, 521);
            this.MinimumSize = new System.Drawing.Size(460, 521);
            this.Name = "CreatePromotionalItem";
            this.Text = "CreatePromotionalItem";
            ((System.ComponentModel.ISupportInitialize)(this.IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSalesOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPromotionalImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private CheckEdit IsActive;
        private CheckEdit IsServiceOrder;
        private CheckEdit IsSalesOrder;
        private SimpleButton btnAddImage;
        private System.Windows.Forms.TextBox txtDescription;
        private LabelControl lblDescription;
        private System.Windows.Forms.PictureBox picPromotionalImage;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
    }
}
