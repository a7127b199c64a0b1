namespace DALVENIX.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LicenceInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button updateBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel widgetPanel1;
        private System.Windows.Forms.Label licenceKeyLabel;
        private System.Windows.Forms.Label licenceCompanyL;
        private System.Windows.Forms.Label licenceKeyL;
        private System.Windows.Forms.Label licenceStartDateLabel;
        private System.Windows.Forms.Label licenceStartDate;
        private System.Windows.Forms.Label licenceExpiryDateLabel;
        private System.Windows.Forms.Label licenceCompanyLabel;
        private System.Windows.Forms.Label licenceNameLabel;
        private System.Windows.Forms.Label licenceNameL;
        private System.Windows.Forms.Label licenceExpriceDateL;
        private System.Windows.Forms.Label licenceMailLabel;
        private System.Windows.Forms.Label licenceMailL;
        private DALVENIXHelpers.Security sec = new DALVENIXHelpers.Security();
        private DALVENIXHelpers.Parameters parameters = new DALVENIXHelpers.Parameters();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.updateBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.widgetPanel1 = new System.Windows.Forms.Panel();
            this.licenceMailL = new System.Windows.Forms.Label();
            this.licenceMailLabel = new System.Windows.Forms.Label();
            this.licenceKeyL = new System.Windows.Forms.Label();
            this.licenceKeyLabel = new System.Windows.Forms.Label();
            this.licenceExpriceDateL = new System.Windows.Forms.Label();
            this.licenceExpiryDateLabel = new System.Windows.Forms.Label();
            this.licenceStartDate = new System.Windows.Forms.Label();
            this.licenceStartDateLabel = new System.Windows.Forms.Label();
            this.licenceCompanyL = new System.Windows.Forms.Label();
            this.licenceNameL = new System.Windows.Forms.Label();
            this.licenceNameLabel = new System.Windows.Forms.Label();
            this.licenceCompanyLabel = new System.Windows.Forms.Label();
            this.widgetPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // updateBtn
            // 
            this.updateBtn.Location = new System.Drawing.Point(27, 347);
            this.updateBtn.Margin = new System.Windows.Forms.Padding(4);
            this.updateBtn.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.updateBtn;
            this.updateBtn.Size = new System.Drawing.Size(161, 48);
            this.updateBtn.TabIndex = 50;
            this.updateBtn.Text = DALVENIXHelpers.Controls.Text.UpdateLicenceBtn;
            this.updateBtn.UseVisualStyleBackColor = true;
            this.updateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(17, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label1;
            this.label1.Size = new System.Drawing.Size(326, 46);
            this.label1.TabIndex = 44;
            this.label1.Text = DALVENIXHelpers.Controls.Text.LicenceInfoTitle;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(167, 167);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label7;
            this.label7.Size = new System.Drawing.Size(344, 20);
            this.label7.TabIndex = 79;
            this.label7.Text = DALVENIXHelpers.Controls.Text.Note_no_licence_info;
            // 
            // widgetPanel1
            // 
            this.widgetPanel1.Controls.Add(this.licenceMailL);
            this.widgetPanel1.Controls.Add(this.licenceMailLabel);
            this.widgetPanel1.Controls.Add(this.licenceKeyL);
            this.widgetPanel1.Controls.Add(this.licenceKeyLabel);
            this.widgetPanel1.Controls.Add(this.licenceExpriceDateL);
            this.widgetPanel1.Controls.Add(this.licenceExpiryDateLabel);
            this.widgetPanel1.Controls.Add(this.licenceStartDate);
            this.widgetPanel1.Controls.Add(this.licenceStartDateLabel);
            this.widgetPanel1.Controls.Add(this.licenceCompanyL);
            this.widgetPanel1.Controls.Add(this.licenceNameL);
            this.widgetPanel1.Controls.Add(this.licenceNameLabel);
            this.widgetPanel1.Controls.Add(this.licenceCompanyLabel);
            this.widgetPanel1.Location = new System.Drawing.Point(27, 71);
            this.widgetPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.widgetPanel1.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.widgetPanel1;
            this.widgetPanel1.Size = new System.Drawing.Size(759, 254);
            this.widgetPanel1.TabIndex = 80;
            // 
            // licenceMailL
            // 
            this.licenceMailL.AutoSize = true;
            this.licenceMailL.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceMailL.Location = new System.Drawing.Point(324, 56);
            this.licenceMailL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceMailL.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceMailL;
            this.licenceMailL.Size = new System.Drawing.Size(130, 20);
            this.licenceMailL.TabIndex = 80;
            this.licenceMailL.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceMailL;
            // 
            // licenceMailLabel
            // 
            this.licenceMailLabel.AutoSize = true;
            this.licenceMailLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceMailLabel.Location = new System.Drawing.Point(4, 56);
            this.licenceMailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceMailLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceMailLabel;
            this.licenceMailLabel.Size = new System.Drawing.Size(137, 20);
            this.licenceMailLabel.TabIndex = 79;
            this.licenceMailLabel.Text = DALVENIXHelpers.Controls.Text.LicenceMailLabel;
            // 
            // licenceKeyL
            // 
            this.licenceKeyL.AutoSize = true;
            this.licenceKeyL.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceKeyL.Location = new System.Drawing.Point(324, 128);
            this.licenceKeyL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceKeyL.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceKeyL;
            this.licenceKeyL.Size = new System.Drawing.Size(126, 20);
            this.licenceKeyL.TabIndex = 78;
            this.licenceKeyL.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceKeyL;
            // 
            // licenceKeyLabel
            // 
            this.licenceKeyLabel.AutoSize = true;
            this.licenceKeyLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceKeyLabel.Location = new System.Drawing.Point(4, 128);
            this.licenceKeyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceKeyLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceKeyLabel;
            this.licenceKeyLabel.Size = new System.Drawing.Size(147, 20);
            this.licenceKeyLabel.TabIndex = 77;
            this.licenceKeyLabel.Text = DALVENIXHelpers.Controls.Text.LicenceKeyLabel;
            // 
            // licenceExpriceDateL
            // 
            this.licenceExpriceDateL.AutoSize = true;
            this.licenceExpriceDateL.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceExpriceDateL.Location = new System.Drawing.Point(324, 200);
            this.licenceExpriceDateL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceExpriceDateL.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceExpriceDateL;
            this.licenceExpriceDateL.Size = new System.Drawing.Size(198, 20);
            this.licenceExpriceDateL.TabIndex = 76;
            this.licenceExpriceDateL.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceExpriceDateL;
            // 
            // licenceExpiryDateLabel
            // 
            this.licenceExpiryDateLabel.AutoSize = true;
            this.licenceExpiryDateLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceExpiryDateLabel.Location = new System.Drawing.Point(4, 200);
            this.licenceExpiryDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceExpiryDateLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceExpiryDateLabel;
            this.licenceExpiryDateLabel.Size = new System.Drawing.Size(217, 20);
            this.licenceExpiryDateLabel.TabIndex = 75;
            this.licenceExpiryDateLabel.Text = DALVENIXHelpers.Controls.Text.LicenceExpiryDateLabel;
            // 
            // licenceStartDate
            // 
            this.licenceStartDate.AutoSize = true;
            this.licenceStartDate.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceStartDate.Location = new System.Drawing.Point(324, 164);
            this.licenceStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceStartDate.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceStartDate;
            this.licenceStartDate.Size = new System.Drawing.Size(176, 20);
            this.licenceStartDate.TabIndex = 74;
            this.licenceStartDate.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceStartDate;
            // 
            // licenceStartDateLabel
            // 
            this.licenceStartDateLabel.AutoSize = true;
            this.licenceStartDateLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceStartDateLabel.Location = new System.Drawing.Point(4, 164);
            this.licenceStartDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceStartDateLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceStartDateLabel;
            this.licenceStartDateLabel.Size = new System.Drawing.Size(161, 20);
            this.licenceStartDateLabel.TabIndex = 73;
            this.licenceStartDateLabel.Text = DALVENIXHelpers.Controls.Text.LicenceStartDateLabel;
            // 
            // licenceCompanyL
            // 
            this.licenceCompanyL.AutoSize = true;
            this.licenceCompanyL.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceCompanyL.Location = new System.Drawing.Point(324, 92);
            this.licenceCompanyL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceCompanyL.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceCompanyL;
            this.licenceCompanyL.Size = new System.Drawing.Size(182, 20);
            this.licenceCompanyL.TabIndex = 70;
            this.licenceCompanyL.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceCompanyL;
            // 
            // licenceNameL
            // 
            this.licenceNameL.AutoSize = true;
            this.licenceNameL.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceNameL.Location = new System.Drawing.Point(324, 20);
            this.licenceNameL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceNameL.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceNameL;
            this.licenceNameL.Size = new System.Drawing.Size(143, 20);
            this.licenceNameL.TabIndex = 69;
            this.licenceNameL.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceNameL;
            // 
            // licenceNameLabel
            // 
            this.licenceNameLabel.AutoSize = true;
            this.licenceNameLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceNameLabel.Location = new System.Drawing.Point(4, 20);
            this.licenceNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceNameLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceNameLabel;
            this.licenceNameLabel.Size = new System.Drawing.Size(135, 20);
            this.licenceNameLabel.TabIndex = 67;
            this.licenceNameLabel.Text = DALVENIXHelpers.Controls.Text.LicenceNameLabel;
            // 
            // licenceCompanyLabel
            // 
            this.licenceCompanyLabel.AutoSize = true;
            this.licenceCompanyLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.licenceCompanyLabel.Location = new System.Drawing.Point(4, 92);
            this.licenceCompanyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenceCompanyLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.licenceCompanyLabel;
            this.licenceCompanyLabel.Size = new System.Drawing.Size(145, 20);
            this.licenceCompanyLabel.TabIndex = 68;
            this.licenceCompanyLabel.Text = DALVENIXHelpers.Controls.Text.LicenceCompanyLabel;
            // 
            // LicenceInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 450);
            this.Controls.Add(this.widgetPanel1);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.AboutForm;
            this.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.AboutForm;
            this.Load += new System.EventHandler(this.LicenceInfoForm_Load);
            this.widgetPanel1.ResumeLayout(false);
            this.widgetPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
