namespace DALVENIX.LoginForms
{
    partial class LicenceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenceForm));
            this.leftPanel = new System.Windows.Forms.Panel();
            this.guidLabel = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.websiteLabel = new System.Windows.Forms.Label();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.productLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.closeButton = new FontAwesome.Sharp.IconButton();
            this.footerLabel = new System.Windows.Forms.Label();
            this.licencePanel = new System.Windows.Forms.Panel();
            this.dashLabel3 = new System.Windows.Forms.Label();
            this.dashLabel2 = new System.Windows.Forms.Label();
            this.dashLabel1 = new System.Windows.Forms.Label();
            this.keyTextBox4 = new System.Windows.Forms.TextBox();
            this.keyTextBox3 = new System.Windows.Forms.TextBox();
            this.keyTextBox2 = new System.Windows.Forms.TextBox();
            this.noKeyLabel = new System.Windows.Forms.Label();
            this.keyLabel = new System.Windows.Forms.Label();
            this.mailLabel = new System.Windows.Forms.Label();
            this.activateButton = new FontAwesome.Sharp.IconButton();
            this.keyTextBox1 = new System.Windows.Forms.TextBox();
            this.mailTextBox = new System.Windows.Forms.TextBox();
            this.trialPanel = new System.Windows.Forms.Panel();
            this.trialNoticeLabel = new System.Windows.Forms.Label();
            this.backButton = new FontAwesome.Sharp.IconButton();
            this.companyLabel = new System.Windows.Forms.Label();
            this.trialMailLabel = new System.Windows.Forms.Label();
            this.companyTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.trialButton = new FontAwesome.Sharp.IconButton();
            this.trialMailTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.rightPanel.SuspendLayout();
            this.licencePanel.SuspendLayout();
            this.trialPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.FromArgb(30, 50, 72);
            this.leftPanel.Controls.Add(this.guidLabel);
            this.leftPanel.Controls.Add(this.logoPictureBox);
            this.leftPanel.Controls.Add(this.websiteLabel);
            this.leftPanel.Controls.Add(this.subtitleLabel);
            this.leftPanel.Controls.Add(this.productLabel);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftPanel.Name = a.i.벗();
            this.leftPanel.Size = new System.Drawing.Size(366, 521);
            this.leftPanel.TabIndex = 3;
            // 
            // guidLabel
            // 
            this.guidLabel.AutoSize = true;
            this.guidLabel.Font = new System.Drawing.Font(a.i.볉(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.guidLabel.ForeColor = System.Drawing.Color.Transparent;
            this.guidLabel.Location = new System.Drawing.Point(23, 408);
            this.guidLabel.Name = a.i.볼();
            this.guidLabel.Size = new System.Drawing.Size(45, 18);
            this.guidLabel.TabIndex = 61;
            this.guidLabel.Text = a.i.볅();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = (System.Drawing.Image)global::범.볾.볔();
            this.logoPictureBox.Location = new System.Drawing.Point(73, 12);
            this.logoPictureBox.Name = a.i.볮();
            this.logoPictureBox.Size = new System.Drawing.Size(221, 228);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 5;
            this.logoPictureBox.TabStop = false;
            // 
            // websiteLabel
            // 
            this.websiteLabel.AutoSize = true;
            this.websiteLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.websiteLabel.ForeColor = System.Drawing.Color.White;
            this.websiteLabel.Location = new System.Drawing.Point(94, 477);
            this.websiteLabel.Name = a.i.볙();
            this.websiteLabel.Size = new System.Drawing.Size(213, 20);
            this.websiteLabel.TabIndex = 60;
            this.websiteLabel.Text = a.i.벱();
            this.websiteLabel.Click += new System.EventHandler(this.WebsiteLabel_Click);
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.Font = new System.Drawing.Font(a.i.볉(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.subtitleLabel.ForeColor = System.Drawing.Color.Transparent;
            this.subtitleLabel.Location = new System.Drawing.Point(103, 331);
            this.subtitleLabel.Name = a.i.벼();
            this.subtitleLabel.Size = new System.Drawing.Size(174, 25);
            this.subtitleLabel.TabIndex = 2;
            this.subtitleLabel.Text = a.i.벳();
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Font = new System.Drawing.Font(a.i.볉(), 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.productLabel.ForeColor = System.Drawing.Color.Transparent;
            this.productLabel.Location = new System.Drawing.Point(88, 254);
            this.productLabel.Name = a.i.봆();
            this.productLabel.Size = new System.Drawing.Size(215, 63);
            this.productLabel.TabIndex = 2;
            this.productLabel.Text = a.i.벓();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(a.i.볉(), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.titleLabel.Location = new System.Drawing.Point(78, 85);
            this.titleLabel.Name = a.i.벾();
            this.titleLabel.Size = new System.Drawing.Size(309, 46);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = a.i.볯();
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.Color.White;
            this.rightPanel.Controls.Add(this.closeButton);
            this.rightPanel.Controls.Add(this.footerLabel);
            this.rightPanel.Controls.Add(this.titleLabel);
            this.rightPanel.Controls.Add(this.licencePanel);
            this.rightPanel.Controls.Add(this.trialPanel);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(368, 0);
            this.rightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightPanel.Name = a.i.볋();
            this.rightPanel.Size = new System.Drawing.Size(477, 521);
            this.rightPanel.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.IconChar = FontAwesome.Sharp.IconChar.X;
            this.closeButton.IconColor = System.Drawing.Color.Red;
            this.closeButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.closeButton.IconSize = 24;
            this.closeButton.Location = new System.Drawing.Point(437, 0);
            this.closeButton.Name = a.i.벰();
            this.closeButton.Padding = new System.Windows.Forms.Padding(5);
            this.closeButton.Size = new System.Drawing.Size(40, 40);
            this.closeButton.TabIndex = 50;
            this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.closeButton.MouseEnter += new System.EventHandler(this.CloseButton_MouseEnter);
            this.closeButton.MouseLeave += new System.EventHandler(this.CloseButton_MouseLeave);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSize = true;
            this.footerLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.footerLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerLabel.ForeColor = System.Drawing.Color.Black;
            this.footerLabel.Location = new System.Drawing.Point(30, 477);
            this.footerLabel.Name = a.i.벥();
            this.footerLabel.Size = new System.Drawing.Size(430, 20);
            this.footerLabel.TabIndex = 6;
            this.footerLabel.Text = a.i.벬();
            // 
            // licencePanel
            // 
            this.licencePanel.Controls.Add(this.dashLabel3);
            this.licencePanel.Controls.Add(this.dashLabel2);
            this.licencePanel.Controls.Add(this.dashLabel1);
            this.licencePanel.Controls.Add(this.keyTextBox4);
            this.licencePanel.Controls.Add(this.keyTextBox3);
            this.licencePanel.Controls.Add(this.keyTextBox2);
            this.licencePanel.Controls.Add(this.noKeyLabel);
            this.licencePanel.Controls.Add(this.keyLabel);
            this.licencePanel.Controls.Add(this.mailLabel);
            this.licencePanel.Controls.Add(this.activateButton);
            this.licencePanel.Controls.Add(this.keyTextBox1);
            this.licencePanel.Controls.Add(this.mailTextBox);
            this.licencePanel.Location = new System.Drawing.Point(33, 142);
            this.licencePanel.Name = a.i.볐();
            this.licencePanel.Size = new System.Drawing.Size(420, 308);
            this.licencePanel.TabIndex = 23;
            // 
            // dashLabel3
            // 
            this.dashLabel3.AutoSize = true;
            this.dashLabel3.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dashLabel3.Location = new System.Drawing.Point(292, 143);
            this.dashLabel3.Name = a.i.볽();
            this.dashLabel3.Size = new System.Drawing.Size(22, 29);
            this.dashLabel3.TabIndex = 23;
            this.dashLabel3.Text = "-";
            // 
            // dashLabel2
            // 
            this.dashLabel2.AutoSize = true;
            this.dashLabel2.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dashLabel2.Location = new System.Drawing.Point(195, 143);
            this.dashLabel2.Name = a.i.봃();
            this.dashLabel2.Size = new System.Drawing.Size(22, 29);
            this.dashLabel2.TabIndex = 22;
            this.dashLabel2.Text = "-";
            // 
            // dashLabel1
            // 
            this.dashLabel1.AutoSize = true;
            this.dashLabel1.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dashLabel1.Location = new System.Drawing.Point(98, 143);
            this.dashLabel1.Name = a.i.볒();
            this.dashLabel1.Size = new System.Drawing.Size(22, 29);
            this.dashLabel1.TabIndex = 21;
            this.dashLabel1.Text = "-";
            // 
            // keyTextBox4
            // 
            this.keyTextBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.keyTextBox4.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.keyTextBox4.Location = new System.Drawing.Point(309, 141);
            this.keyTextBox4.MaxLength = 5;
            this.keyTextBox4.Name = a.i.벚();
            this.keyTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.keyTextBox4.Size = new System.Drawing.Size(80, 34);
            this.keyTextBox4.TabIndex = 16;
            this.keyTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keyTextBox4.TextChanged += new System.EventHandler(this.KeyTextBox4_TextChanged);
            // 
            // keyTextBox3
            // 
            this.keyTextBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.keyTextBox3.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.keyTextBox3.Location = new System.Drawing.Point(212, 141);
            this.keyTextBox3.MaxLength = 5;
            this.keyTextBox3.Name = a.i.베();
            this.keyTextBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.keyTextBox3.Size = new System.Drawing.Size(80, 34);
            this.keyTextBox3.TabIndex = 15;
            this.keyTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keyTextBox3.TextChanged += new System.EventHandler(this.KeyTextBox3_TextChanged);
            // 
            // keyTextBox2
            // 
            this.keyTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.keyTextBox2.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.keyTextBox2.Location = new System.Drawing.Point(115, 141);
            this.keyTextBox2.MaxLength = 5;
            this.keyTextBox2.Name = a.i.법();
            this.keyTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.keyTextBox2.Size = new System.Drawing.Size(80, 34);
            this.keyTextBox2.TabIndex = 14;
            this.keyTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keyTextBox2.TextChanged += new System.EventHandler(this.KeyTextBox2_TextChanged);
            // 
            // noKeyLabel
            // 
            this.noKeyLabel.AutoSize = true;
            this.noKeyLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.noKeyLabel.Location = new System.Drawing.Point(34, 209);
            this.noKeyLabel.Name = a.i.볛();
            this.noKeyLabel.Size = new System.Drawing.Size(140, 20);
            this.noKeyLabel.TabIndex = 19;
            this.noKeyLabel.Text = a.i.볲();
            this.noKeyLabel.Click += new System.EventHandler(this.NoKeyLabel_Click);
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.keyLabel.Location = new System.Drawing.Point(17, 112);
            this.keyLabel.Name = a.i.벵();
            this.keyLabel.Size = new System.Drawing.Size(147, 20);
            this.keyLabel.TabIndex = 16;
            this.keyLabel.Text = a.i.봄();
            // 
            // mailLabel
            // 
            this.mailLabel.AutoSize = true;
            this.mailLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mailLabel.Location = new System.Drawing.Point(15, 32);
            this.mailLabel.Name = a.i.벩();
            this.mailLabel.Size = new System.Drawing.Size(69, 20);
            this.mailLabel.TabIndex = 15;
            this.mailLabel.Text = a.i.볇();
            // 
            // activateButton
            // 
            this.activateButton.IconChar = FontAwesome.Sharp.IconChar.None;
            this.activateButton.IconColor = System.Drawing.Color.Black;
            this.activateButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.activateButton.IconSize = 25;
            this.activateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activateButton.Location = new System.Drawing.Point(285, 200);
            this.activateButton.Name = a.i.볦();
            this.activateButton.Size = new System.Drawing.Size(100, 35);
            this.activateButton.TabIndex = 17;
            this.activateButton.Text = a.i.볻();
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.ActivateButton_Click);
            // 
            // keyTextBox1
            // 
            this.keyTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.keyTextBox1.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.keyTextBox1.Location = new System.Drawing.Point(18, 141);
            this.keyTextBox1.MaxLength = 5;
            this.keyTextBox1.Name = a.i.벝();
            this.keyTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.keyTextBox1.Size = new System.Drawing.Size(80, 34);
            this.keyTextBox1.TabIndex = 13;
            this.keyTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keyTextBox1.TextChanged += new System.EventHandler(this.KeyTextBox1_TextChanged);
            // 
            // mailTextBox
            // 
            this.mailTextBox.AcceptsReturn = true;
            this.mailTextBox.AccessibleDescription = a.i.볍();
            this.mailTextBox.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mailTextBox.Location = new System.Drawing.Point(18, 62);
            this.mailTextBox.Name = a.i.본();
            this.mailTextBox.Size = new System.Drawing.Size(367, 34);
            this.mailTextBox.TabIndex = 12;
            // 
            // trialPanel
            // 
            this.trialPanel.Controls.Add(this.trialNoticeLabel);
            this.trialPanel.Controls.Add(this.backButton);
            this.trialPanel.Controls.Add(this.companyLabel);
            this.trialPanel.Controls.Add(this.trialMailLabel);
            this.trialPanel.Controls.Add(this.companyTextBox);
            this.trialPanel.Controls.Add(this.nameLabel);
            this.trialPanel.Controls.Add(this.trialButton);
            this.trialPanel.Controls.Add(this.trialMailTextBox);
            this.trialPanel.Controls.Add(this.nameTextBox);
            this.trialPanel.Location = new System.Drawing.Point(33, 142);
            this.trialPanel.Name = a.i.변();
            this.trialPanel.Size = new System.Drawing.Size(420, 332);
            this.trialPanel.TabIndex = 18;
            this.trialPanel.Visible = false;
            // 
            // trialNoticeLabel
            // 
            this.trialNoticeLabel.AutoSize = true;
            this.trialNoticeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.trialNoticeLabel.Font = new System.Drawing.Font(a.i.볉(), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trialNoticeLabel.ForeColor = System.Drawing.Color.Red;
            this.trialNoticeLabel.Location = new System.Drawing.Point(4, 308);
            this.trialNoticeLabel.Name = a.i.볟();
            this.trialNoticeLabel.Size = new System.Drawing.Size(317, 17);
            this.trialNoticeLabel.TabIndex = 51;
            this.trialNoticeLabel.Text = a.i.봀();
            // 
            // backButton
            // 
            this.backButton.IconChar = FontAwesome.Sharp.IconChar.None;
            this.backButton.IconColor = System.Drawing.Color.Black;
            this.backButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.backButton.IconSize = 25;
            this.backButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.backButton.Location = new System.Drawing.Point(209, 252);
            this.backButton.Name = a.i.볢();
            this.backButton.Size = new System.Drawing.Size(80, 31);
            this.backButton.TabIndex = 34;
            this.backButton.Text = a.i.볰();
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.companyLabel.Location = new System.Drawing.Point(20, 173);
            this.companyLabel.Name = a.i.봂();
            this.companyLabel.Size = new System.Drawing.Size(139, 20);
            this.companyLabel.TabIndex = 20;
            this.companyLabel.Text = a.i.벺();
            // 
            // trialMailLabel
            // 
            this.trialMailLabel.AutoSize = true;
            this.trialMailLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.trialMailLabel.Location = new System.Drawing.Point(20, 98);
            this.trialMailLabel.Name = a.i.볡();
            this.trialMailLabel.Size = new System.Drawing.Size(69, 20);
            this.trialMailLabel.TabIndex = 19;
            this.trialMailLabel.Text = a.i.볇();
            // 
            // companyTextBox
            // 
            this.companyTextBox.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.companyTextBox.Location = new System.Drawing.Point(18, 200);
            this.companyTextBox.Name = a.i.봇();
            this.companyTextBox.Size = new System.Drawing.Size(367, 34);
            this.companyTextBox.TabIndex = 32;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.nameLabel.Location = new System.Drawing.Point(15, 15);
            this.nameLabel.Name = a.i.봌();
            this.nameLabel.Size = new System.Drawing.Size(94, 20);
            this.nameLabel.TabIndex = 15;
            this.nameLabel.Text = a.i.봐();
            // 
            // trialButton
            // 
            this.trialButton.IconChar = FontAwesome.Sharp.IconChar.None;
            this.trialButton.IconColor = System.Drawing.Color.Black;
            this.trialButton.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.trialButton.IconSize = 25;
            this.trialButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.trialButton.Location = new System.Drawing.Point(295, 252);
            this.trialButton.Name = a.i.볞();
            this.trialButton.Size = new System.Drawing.Size(90, 31);
            this.trialButton.TabIndex = 33;
            this.trialButton.Text = a.i.볓();
            this.trialButton.UseVisualStyleBackColor = true;
            this.trialButton.Click += new System.EventHandler(this.TrialButton_Click);
            // 
            // trialMailTextBox
            // 
            this.trialMailTextBox.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.trialMailTextBox.Location = new System.Drawing.Point(18, 124);
            this.trialMailTextBox.Name = a.i.볶();
            this.trialMailTextBox.Size = new System.Drawing.Size(367, 34);
            this.trialMailTextBox.TabIndex = 31;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AcceptsReturn = true;
            this.nameTextBox.AccessibleDescription = a.i.볍();
            this.nameTextBox.Font = new System.Drawing.Font(a.i.볉(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.nameTextBox.Location = new System.Drawing.Point(18, 45);
            this.nameTextBox.Name = a.i.벟();
            this.nameTextBox.Size = new System.Drawing.Size(367, 34);
            this.nameTextBox.TabIndex = 30;
            // 
            // LicenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 521);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.Font = new System.Drawing.Font(a.i.볉(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(a.i.벻())));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = a.i.볣();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = a.i.볣();
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.licencePanel.ResumeLayout(false);
            this.licencePanel.PerformLayout();
            this.trialPanel.ResumeLayout(false);
            this.trialPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label websiteLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Label footerLabel;
        private FontAwesome.Sharp.IconButton closeButton;
        private System.Windows.Forms.Panel trialPanel;
        private FontAwesome.Sharp.IconButton backButton;
        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.Label trialMailLabel;
        private System.Windows.Forms.TextBox companyTextBox;
        private System.Windows.Forms.Label nameLabel;
        private FontAwesome.Sharp.IconButton trialButton;
        private System.Windows.Forms.TextBox trialMailTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Panel licencePanel;
        private System.Windows.Forms.Label noKeyLabel;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.Label mailLabel;
        private FontAwesome.Sharp.IconButton activateButton;
        private System.Windows.Forms.TextBox mailTextBox;
        private System.Windows.Forms.TextBox keyTextBox1;
        private System.Windows.Forms.TextBox keyTextBox4;
        private System.Windows.Forms.TextBox keyTextBox3;
        private System.Windows.Forms.TextBox keyTextBox2;
        private System.Windows.Forms.Label dashLabel1;
        private System.Windows.Forms.Label dashLabel3;
        private System.Windows.Forms.Label dashLabel2;
        private System.Windows.Forms.Label guidLabel;
        private System.Windows.Forms.Label trialNoticeLabel;
    }
}
