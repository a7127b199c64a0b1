namespace DALVENIX.Forms
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnLicence = new FontAwesome.Sharp.IconButton();
            this.btnSettings = new FontAwesome.Sharp.IconButton();
            this.btnArchive = new FontAwesome.Sharp.IconButton();
            this.btnLiveLog = new FontAwesome.Sharp.IconButton();
            this.lblLogo = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlLiveLog = new System.Windows.Forms.Panel();
            this.lvLogs = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colServerName = new System.Windows.Forms.ColumnHeader();
            this.colServerAddress = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.btnStartStop = new FontAwesome.Sharp.IconButton();
            this.lblLiveLogTitle = new System.Windows.Forms.Label();
            this.heartBeatTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlMenu.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlLiveLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.pnlMenu.Controls.Add(this.btnLicence);
            this.pnlMenu.Controls.Add(this.btnSettings);
            this.pnlMenu.Controls.Add(this.btnArchive);
            this.pnlMenu.Controls.Add(this.btnLiveLog);
            this.pnlMenu.Controls.Add(this.lblLogo);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(200, 560);
            this.pnlMenu.TabIndex = 0;
            // 
            // btnLicence
            // 
            this.btnLicence.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLicence.FlatAppearance.BorderSize = 0;
            this.btnLicence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnLicence.ForeColor = System.Drawing.Color.White;
            this.btnLicence.IconChar = FontAwesome.Sharp.IconChar.Key;
            this.btnLicence.IconColor = System.Drawing.Color.White;
            this.btnLicence.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnLicence.IconSize = 24;
            this.btnLicence.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLicence.Name = "btnLicence";
            this.btnLicence.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnLicence.Size = new System.Drawing.Size(200, 55);
            this.btnLicence.TabIndex = 4;
            this.btnLicence.Text = "Lisans";
            this.btnLicence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLicence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLicence.UseVisualStyleBackColor = true;
            this.btnLicence.Click += new System.EventHandler(this.BtnLicence_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSettings.ForeColor = System.Drawing.Color.White;
            this.btnSettings.IconChar = FontAwesome.Sharp.IconChar.Gear;
            this.btnSettings.IconColor = System.Drawing.Color.White;
            this.btnSettings.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSettings.IconSize = 24;
            this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnSettings.Size = new System.Drawing.Size(200, 55);
            this.btnSettings.TabIndex = 3;
            this.btnSettings.Text = "Ayarlar";
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // btnArchive
            // 
            this.btnArchive.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArchive.FlatAppearance.BorderSize = 0;
            this.btnArchive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnArchive.ForeColor = System.Drawing.Color.White;
            this.btnArchive.IconChar = FontAwesome.Sharp.IconChar.BoxArchive;
            this.btnArchive.IconColor = System.Drawing.Color.White;
            this.btnArchive.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnArchive.IconSize = 24;
            this.btnArchive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnArchive.Size = new System.Drawing.Size(200, 55);
            this.btnArchive.TabIndex = 2;
            this.btnArchive.Text = "Arşiv";
            this.btnArchive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArchive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArchive.UseVisualStyleBackColor = true;
            this.btnArchive.Click += new System.EventHandler(this.BtnArchive_Click);
            // 
            // btnLiveLog
            // 
            this.btnLiveLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLiveLog.FlatAppearance.BorderSize = 0;
            this.btnLiveLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLiveLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnLiveLog.ForeColor = System.Drawing.Color.White;
            this.btnLiveLog.IconChar = FontAwesome.Sharp.IconChar.ListUl;
            this.btnLiveLog.IconColor = System.Drawing.Color.White;
            this.btnLiveLog.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnLiveLog.IconSize = 24;
            this.btnLiveLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiveLog.Name = "btnLiveLog";
            this.btnLiveLog.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnLiveLog.Size = new System.Drawing.Size(200, 55);
            this.btnLiveLog.TabIndex = 1;
            this.btnLiveLog.Text = "Canlı Log";
            this.btnLiveLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiveLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiveLog.UseVisualStyleBackColor = true;
            this.btnLiveLog.Click += new System.EventHandler(this.BtnLiveLog_Click);
            // 
            // lblLogo
            // 
            this.lblLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLogo.ForeColor = System.Drawing.Color.White;
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(200, 80);
            this.lblLogo.TabIndex = 0;
            this.lblLogo.Text = "DALVENIX";
            this.lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlLiveLog);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1034, 560);
            this.pnlContent.TabIndex = 1;
            // 
            // pnlLiveLog
            // 
            this.pnlLiveLog.Controls.Add(this.lvLogs);
            this.pnlLiveLog.Controls.Add(this.btnStartStop);
            this.pnlLiveLog.Controls.Add(this.lblLiveLogTitle);
            this.pnlLiveLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLiveLog.Name = "pnlLiveLog";
            this.pnlLiveLog.Size = new System.Drawing.Size(1034, 560);
            this.pnlLiveLog.TabIndex = 0;
            // 
            // lvLogs
            // 
            this.lvLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colServerName,
            this.colServerAddress,
            this.colMessage});
            this.lvLogs.FullRowSelect = true;
            this.lvLogs.GridLines = true;
            this.lvLogs.HideSelection = false;
            this.lvLogs.Location = new System.Drawing.Point(17, 70);
            this.lvLogs.Name = "lvLogs";
            this.lvLogs.Size = new System.Drawing.Size(1000, 475);
            this.lvLogs.TabIndex = 2;
            this.lvLogs.UseCompatibleStateImageBehavior = false;
            this.lvLogs.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "Zaman";
            this.colTime.Width = 150;
            // 
            // colServerName
            // 
            this.colServerName.Text = "Sunucu Adı";
            this.colServerName.Width = 140;
            // 
            // colServerAddress
            // 
            this.colServerAddress.Text = "Sunucu Adresi";
            this.colServerAddress.Width = 120;
            // 
            // colMessage
            // 
            this.colMessage.Text = "Mesaj";
            this.colMessage.Width = 560;
            // 
            // btnStartStop
            // 
            this.btnStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStartStop.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnStartStop.IconColor = System.Drawing.Color.Black;
            this.btnStartStop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnStartStop.Location = new System.Drawing.Point(906, 20);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Size = new System.Drawing.Size(111, 40);
            this.btnStartStop.TabIndex = 1;
            this.btnStartStop.Text = "Başlat";
            this.btnStartStop.UseVisualStyleBackColor = true;
            this.btnStartStop.Click += new System.EventHandler(this.BtnStartStop_Click);
            // 
            // lblLiveLogTitle
            // 
            this.lblLiveLogTitle.AutoSize = true;
            this.lblLiveLogTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLiveLogTitle.Location = new System.Drawing.Point(13, 30);
            this.lblLiveLogTitle.Name = "lblLiveLogTitle";
            this.lblLiveLogTitle.Size = new System.Drawing.Size(90, 20);
            this.lblLiveLogTitle.TabIndex = 0;
            this.lblLiveLogTitle.Text = "Canlı Log";
            // 
            // heartBeatTimer
            // 
            this.heartBeatTimer.Interval = 1000;
            this.heartBeatTimer.Tick += new System.EventHandler(this.HeartBeatTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 560);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALVENIX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlMenu.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlLiveLog.ResumeLayout(false);
            this.pnlLiveLog.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMenu;
        private FontAwesome.Sharp.IconButton btnLiveLog;
        private FontAwesome.Sharp.IconButton btnArchive;
        private FontAwesome.Sharp.IconButton btnSettings;
        private FontAwesome.Sharp.IconButton btnLicence;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlLiveLog;
        private System.Windows.Forms.Label lblLiveLogTitle;
        private FontAwesome.Sharp.IconButton btnStartStop;
        private System.Windows.Forms.ListView lvLogs;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colServerName;
        private System.Windows.Forms.ColumnHeader colServerAddress;
        private System.Windows.Forms.ColumnHeader colMessage;
        private System.Windows.Forms.Timer heartBeatTimer;
    }
}
