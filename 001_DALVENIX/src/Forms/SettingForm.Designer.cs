namespace DALVENIX.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button serviceBtn;
        private System.Windows.Forms.Label serviceState;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox otomatikLogCb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label newPasswordLabel;
        private System.Windows.Forms.TextBox passwordTb1;
        private System.Windows.Forms.TextBox passwordTb2;
        private System.Windows.Forms.TextBox passwordTb3;
        private System.Windows.Forms.Button passwordSaveBtn;
        private DALVENIXHelpers.Security sec = new DALVENIXHelpers.Security();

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
            this.label1 = new System.Windows.Forms.Label();
            this.serviceBtn = new System.Windows.Forms.Button();
            this.serviceState = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.otomatikLogCb = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.newPasswordLabel = new System.Windows.Forms.Label();
            this.passwordTb1 = new System.Windows.Forms.TextBox();
            this.passwordTb2 = new System.Windows.Forms.TextBox();
            this.passwordTb3 = new System.Windows.Forms.TextBox();
            this.passwordSaveBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(29, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label1;
            this.label1.Size = new System.Drawing.Size(119, 37);
            this.label1.TabIndex = 15;
            this.label1.Text = DALVENIXHelpers.Controls.Text.SettingsTitle;
            // 
            // serviceBtn
            // 
            this.serviceBtn.Location = new System.Drawing.Point(327, 293);
            this.serviceBtn.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.serviceBtn;
            this.serviceBtn.Size = new System.Drawing.Size(132, 30);
            this.serviceBtn.TabIndex = 43;
            this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.ServiceBtn;
            this.serviceBtn.UseVisualStyleBackColor = true;
            this.serviceBtn.Click += new System.EventHandler(this.ServiceBtn_Click);
            // 
            // serviceState
            // 
            this.serviceState.AutoSize = true;
            this.serviceState.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.serviceState.Location = new System.Drawing.Point(178, 300);
            this.serviceState.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.serviceState;
            this.serviceState.Size = new System.Drawing.Size(125, 17);
            this.serviceState.TabIndex = 42;
            this.serviceState.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.serviceState;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(25, 300);
            this.label6.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label6;
            this.label6.Size = new System.Drawing.Size(119, 17);
            this.label6.TabIndex = 41;
            this.label6.Text = DALVENIXHelpers.Controls.Text.ServiceStateLabel;
            // 
            // otomatikLogCb
            // 
            this.otomatikLogCb.AutoSize = true;
            this.otomatikLogCb.Location = new System.Drawing.Point(178, 257);
            this.otomatikLogCb.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.otomatikLogCb;
            this.otomatikLogCb.Size = new System.Drawing.Size(15, 14);
            this.otomatikLogCb.TabIndex = 40;
            this.otomatikLogCb.UseVisualStyleBackColor = true;
            this.otomatikLogCb.Click += new System.EventHandler(this.OtomatikLogCb_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(25, 256);
            this.label8.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label8;
            this.label8.Size = new System.Drawing.Size(80, 17);
            this.label8.TabIndex = 39;
            this.label8.Text = DALVENIXHelpers.Controls.Text.AutoLogLabel;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(25, 87);
            this.label4.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label4;
            this.label4.Size = new System.Drawing.Size(116, 17);
            this.label4.TabIndex = 32;
            this.label4.Text = DALVENIXHelpers.Controls.Text.CurrentPasswordLabel;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(25, 153);
            this.label5.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.label5;
            this.label5.Size = new System.Drawing.Size(171, 17);
            this.label5.TabIndex = 38;
            this.label5.Text = DALVENIXHelpers.Controls.Text.NewPasswordAgainLabel;
            // 
            // newPasswordLabel
            // 
            this.newPasswordLabel.AutoSize = true;
            this.newPasswordLabel.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.newPasswordLabel.Location = new System.Drawing.Point(25, 122);
            this.newPasswordLabel.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.newPasswordLabel;
            this.newPasswordLabel.Size = new System.Drawing.Size(118, 17);
            this.newPasswordLabel.TabIndex = 34;
            this.newPasswordLabel.Text = DALVENIXHelpers.Controls.Text.NewPasswordLabel;
            // 
            // passwordTb1
            // 
            this.passwordTb1.Location = new System.Drawing.Point(261, 84);
            this.passwordTb1.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.passwordTb1;
            this.passwordTb1.PasswordChar = '*';
            this.passwordTb1.Size = new System.Drawing.Size(325, 23);
            this.passwordTb1.TabIndex = 33;
            this.passwordTb1.WordWrap = false;
            // 
            // passwordTb2
            // 
            this.passwordTb2.Location = new System.Drawing.Point(261, 119);
            this.passwordTb2.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.passwordTb2;
            this.passwordTb2.PasswordChar = '*';
            this.passwordTb2.Size = new System.Drawing.Size(325, 23);
            this.passwordTb2.TabIndex = 34;
            this.passwordTb2.WordWrap = false;
            // 
            // passwordTb3
            // 
            this.passwordTb3.Location = new System.Drawing.Point(261, 150);
            this.passwordTb3.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.passwordTb3;
            this.passwordTb3.PasswordChar = '*';
            this.passwordTb3.Size = new System.Drawing.Size(325, 23);
            this.passwordTb3.TabIndex = 35;
            this.passwordTb3.WordWrap = false;
            // 
            // passwordSaveBtn
            // 
            this.passwordSaveBtn.Location = new System.Drawing.Point(500, 189);
            this.passwordSaveBtn.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.passwordSaveBtn;
            this.passwordSaveBtn.Size = new System.Drawing.Size(86, 30);
            this.passwordSaveBtn.TabIndex = 36;
            this.passwordSaveBtn.Text = DALVENIXHelpers.Controls.Text.SaveBtn;
            this.passwordSaveBtn.UseVisualStyleBackColor = true;
            this.passwordSaveBtn.Click += new System.EventHandler(this.PasswordSaveBtn_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 413);
            this.Controls.Add(this.serviceBtn);
            this.Controls.Add(this.serviceState);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.otomatikLogCb);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.newPasswordLabel);
            this.Controls.Add(this.passwordTb1);
            this.Controls.Add(this.passwordTb2);
            this.Controls.Add(this.passwordTb3);
            this.Controls.Add(this.passwordSaveBtn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(DALVENIXHelpers.Helper.Arial, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.SettingForm;
            this.Text = DALVENIXHelpers.Controls.Name.WindowsFormsApplication1.OTBTest.SettingForm;
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
