namespace DALVENIX.Forms
{
    partial class ArchiveForm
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pnlDiskUsage = new System.Windows.Forms.Panel();
            this.lblDiskSizeTitle = new System.Windows.Forms.Label();
            this.chartDiskUsage = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblOccupiedTitle = new System.Windows.Forms.Label();
            this.lblDiskSize = new System.Windows.Forms.Label();
            this.lblOccupied = new System.Windows.Forms.Label();
            this.lblFreeDiskTitle = new System.Windows.Forms.Label();
            this.lblFreeDisk = new System.Windows.Forms.Label();
            this.lblArchiveLocation = new System.Windows.Forms.Label();
            this.lblDiskUsageTitle = new System.Windows.Forms.Label();
            this.pnlArchiveLocation = new System.Windows.Forms.Panel();
            this.btnDestinationManuel = new FontAwesome.Sharp.IconButton();
            this.btnDestinationPathSpecity = new FontAwesome.Sharp.IconButton();
            this.pnlDestinationPath = new System.Windows.Forms.Panel();
            this.btnSelection = new FontAwesome.Sharp.IconButton();
            this.btnCancel = new FontAwesome.Sharp.IconButton();
            this.lblNewPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblChangeLocation = new System.Windows.Forms.Label();
            this.lblArchiveTitle = new System.Windows.Forms.Label();
            this.pnlDiskUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartDiskUsage)).BeginInit();
            this.pnlArchiveLocation.SuspendLayout();
            this.pnlDestinationPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDiskUsage
            // 
            this.pnlDiskUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDiskUsage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiskUsage.Controls.Add(this.lblDiskSizeTitle);
            this.pnlDiskUsage.Controls.Add(this.chartDiskUsage);
            this.pnlDiskUsage.Controls.Add(this.lblOccupiedTitle);
            this.pnlDiskUsage.Controls.Add(this.lblDiskSize);
            this.pnlDiskUsage.Controls.Add(this.lblOccupied);
            this.pnlDiskUsage.Controls.Add(this.lblFreeDiskTitle);
            this.pnlDiskUsage.Controls.Add(this.lblFreeDisk);
            this.pnlDiskUsage.Location = new System.Drawing.Point(393, 31);
            this.pnlDiskUsage.Name = "pnlDiskUsage";
            this.pnlDiskUsage.Padding = new System.Windows.Forms.Padding(10);
            this.pnlDiskUsage.Size = new System.Drawing.Size(629, 470);
            this.pnlDiskUsage.TabIndex = 7;
            // 
            // lblDiskSizeTitle
            // 
            this.lblDiskSizeTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDiskSizeTitle.AutoSize = true;
            this.lblDiskSizeTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lblDiskSizeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDiskSizeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblDiskSizeTitle.Location = new System.Drawing.Point(32, 437);
            this.lblDiskSizeTitle.Name = "lblDiskSizeTitle";
            this.lblDiskSizeTitle.Size = new System.Drawing.Size(143, 17);
            this.lblDiskSizeTitle.TabIndex = 21;
            this.lblDiskSizeTitle.Text = "Toplam Disk Boyutu:";
            // 
            // chartDiskUsage
            // 
            this.chartDiskUsage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            chartArea1.Name = "ChartArea1";
            this.chartDiskUsage.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartDiskUsage.Legends.Add(legend1);
            this.chartDiskUsage.Location = new System.Drawing.Point(26, 42);
            this.chartDiskUsage.Name = "chartDiskUsage";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series1.Legend = "Legend1";
            series1.Name = chartSeriesName;
            this.chartDiskUsage.Series.Add(series1);
            this.chartDiskUsage.Size = new System.Drawing.Size(571, 324);
            this.chartDiskUsage.TabIndex = 0;
            this.chartDiskUsage.Text = "chart1";
            // 
            // lblOccupiedTitle
            // 
            this.lblOccupiedTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOccupiedTitle.AutoSize = true;
            this.lblOccupiedTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lblOccupiedTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblOccupiedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblOccupiedTitle.Location = new System.Drawing.Point(32, 388);
            this.lblOccupiedTitle.Name = "lblOccupiedTitle";
            this.lblOccupiedTitle.Size = new System.Drawing.Size(104, 17);
            this.lblOccupiedTitle.TabIndex = 17;
            this.lblOccupiedTitle.Text = "Kullanılan Alan:";
            // 
            // lblDiskSize
            // 
            this.lblDiskSize.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDiskSize.AutoSize = true;
            this.lblDiskSize.BackColor = System.Drawing.SystemColors.Control;
            this.lblDiskSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDiskSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblDiskSize.Location = new System.Drawing.Point(206, 437);
            this.lblDiskSize.Name = "lblDiskSize";
            this.lblDiskSize.Size = new System.Drawing.Size(17, 17);
            this.lblDiskSize.TabIndex = 20;
            this.lblDiskSize.Text = "0";
            // 
            // lblOccupied
            // 
            this.lblOccupied.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOccupied.AutoSize = true;
            this.lblOccupied.BackColor = System.Drawing.SystemColors.Control;
            this.lblOccupied.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblOccupied.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblOccupied.Location = new System.Drawing.Point(206, 388);
            this.lblOccupied.Name = "lblOccupied";
            this.lblOccupied.Size = new System.Drawing.Size(17, 17);
            this.lblOccupied.TabIndex = 16;
            this.lblOccupied.Text = "0";
            // 
            // lblFreeDiskTitle
            // 
            this.lblFreeDiskTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFreeDiskTitle.AutoSize = true;
            this.lblFreeDiskTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lblFreeDiskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFreeDiskTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblFreeDiskTitle.Location = new System.Drawing.Point(32, 413);
            this.lblFreeDiskTitle.Name = "lblFreeDiskTitle";
            this.lblFreeDiskTitle.Size = new System.Drawing.Size(117, 17);
            this.lblFreeDiskTitle.TabIndex = 19;
            this.lblFreeDiskTitle.Text = "Boş Disk Alanı:";
            // 
            // lblFreeDisk
            // 
            this.lblFreeDisk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFreeDisk.AutoSize = true;
            this.lblFreeDisk.BackColor = System.Drawing.SystemColors.Control;
            this.lblFreeDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFreeDisk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(72)))));
            this.lblFreeDisk.Location = new System.Drawing.Point(206, 413);
            this.lblFreeDisk.Name = "lblFreeDisk";
            this.lblFreeDisk.Size = new System.Drawing.Size(17, 17);
            this.lblFreeDisk.TabIndex = 18;
            this.lblFreeDisk.Text = "0";
            // 
            // lblArchiveLocation
            // 
            this.lblArchiveLocation.AutoSize = true;
            this.lblArchiveLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblArchiveLocation.Location = new System.Drawing.Point(11, 47);
            this.lblArchiveLocation.Name = "lblArchiveLocation";
            this.lblArchiveLocation.Size = new System.Drawing.Size(107, 17);
            this.lblArchiveLocation.TabIndex = 10;
            this.lblArchiveLocation.Text = "Arşiv Konumu";
            // 
            // lblDiskUsageTitle
            // 
            this.lblDiskUsageTitle.AutoSize = true;
            this.lblDiskUsageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDiskUsageTitle.Location = new System.Drawing.Point(403, 17);
            this.lblDiskUsageTitle.Name = "lblDiskUsageTitle";
            this.lblDiskUsageTitle.Size = new System.Drawing.Size(202, 20);
            this.lblDiskUsageTitle.TabIndex = 9;
            this.lblDiskUsageTitle.Text = "Arşiv Disk Kullanımı";
            // 
            // pnlArchiveLocation
            // 
            this.pnlArchiveLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlArchiveLocation.Controls.Add(this.btnDestinationManuel);
            this.pnlArchiveLocation.Controls.Add(this.btnDestinationPathSpecity);
            this.pnlArchiveLocation.Controls.Add(this.pnlDestinationPath);
            this.pnlArchiveLocation.Controls.Add(this.lblChangeLocation);
            this.pnlArchiveLocation.Controls.Add(this.lblArchiveLocation);
            this.pnlArchiveLocation.Location = new System.Drawing.Point(17, 31);
            this.pnlArchiveLocation.Name = "pnlArchiveLocation";
            this.pnlArchiveLocation.Size = new System.Drawing.Size(370, 470);
            this.pnlArchiveLocation.TabIndex = 8;
            // 
            // btnDestinationManuel
            // 
            this.btnDestinationManuel.FlatAppearance.BorderSize = 0;
            this.btnDestinationManuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDestinationManuel.IconChar = FontAwesome.Sharp.IconChar.FolderOpen;
            this.btnDestinationManuel.IconColor = System.Drawing.Color.Black;
            this.btnDestinationManuel.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnDestinationManuel.IconSize = 18;
            this.btnDestinationManuel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDestinationManuel.Location = new System.Drawing.Point(218, 42);
            this.btnDestinationManuel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDestinationManuel.Name = "btnDestinationManuel";
            this.btnDestinationManuel.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btnDestinationManuel.Size = new System.Drawing.Size(88, 36);
            this.btnDestinationManuel.TabIndex = 27;
            this.btnDestinationManuel.Text = "Aç";
            this.btnDestinationManuel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDestinationManuel.UseVisualStyleBackColor = true;
            this.btnDestinationManuel.Click += new System.EventHandler(this.btnDestinationManuel_Click);
            // 
            // btnDestinationPathSpecity
            // 
            this.btnDestinationPathSpecity.FlatAppearance.BorderSize = 0;
            this.btnDestinationPathSpecity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDestinationPathSpecity.IconChar = FontAwesome.Sharp.IconChar.FolderTree;
            this.btnDestinationPathSpecity.IconColor = System.Drawing.Color.Black;
            this.btnDestinationPathSpecity.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnDestinationPathSpecity.IconSize = 18;
            this.btnDestinationPathSpecity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDestinationPathSpecity.Location = new System.Drawing.Point(218, 96);
            this.btnDestinationPathSpecity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDestinationPathSpecity.Name = "btnDestinationPathSpecity";
            this.btnDestinationPathSpecity.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btnDestinationPathSpecity.Size = new System.Drawing.Size(88, 36);
            this.btnDestinationPathSpecity.TabIndex = 26;
            this.btnDestinationPathSpecity.Text = "Seç";
            this.btnDestinationPathSpecity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDestinationPathSpecity.UseVisualStyleBackColor = true;
            this.btnDestinationPathSpecity.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // pnlDestinationPath
            // 
            this.pnlDestinationPath.Controls.Add(this.btnSelection);
            this.pnlDestinationPath.Controls.Add(this.btnCancel);
            this.pnlDestinationPath.Controls.Add(this.lblNewPath);
            this.pnlDestinationPath.Controls.Add(this.txtPath);
            this.pnlDestinationPath.Location = new System.Drawing.Point(15, 155);
            this.pnlDestinationPath.Name = "pnlDestinationPath";
            this.pnlDestinationPath.Size = new System.Drawing.Size(347, 201);
            this.pnlDestinationPath.TabIndex = 17;
            this.pnlDestinationPath.Visible = false;
            // 
            // btnSelection
            // 
            this.btnSelection.FlatAppearance.BorderSize = 0;
            this.btnSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelection.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            this.btnSelection.IconColor = System.Drawing.Color.Black;
            this.btnSelection.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSelection.IconSize = 18;
            this.btnSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelection.Location = new System.Drawing.Point(135, 102);
            this.btnSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelection.Name = "btnSelection";
            this.btnSelection.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btnSelection.Size = new System.Drawing.Size(111, 40);
            this.btnSelection.TabIndex = 24;
            this.btnSelection.Text = "Kaydet";
            this.btnSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelection.UseVisualStyleBackColor = true;
            this.btnSelection.Click += new System.EventHandler(this.btnSelection_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.IconChar = FontAwesome.Sharp.IconChar.Ban;
            this.btnCancel.IconColor = System.Drawing.Color.Black;
            this.btnCancel.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCancel.IconSize = 18;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(252, 102);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btnCancel.Size = new System.Drawing.Size(86, 40);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "İptal";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNewPath
            // 
            this.lblNewPath.AutoSize = true;
            this.lblNewPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNewPath.Location = new System.Drawing.Point(3, 19);
            this.lblNewPath.Name = "lblNewPath";
            this.lblNewPath.Size = new System.Drawing.Size(149, 17);
            this.lblNewPath.TabIndex = 22;
            this.lblNewPath.Text = "Yeni Arşiv Konumu:";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(6, 56);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(332, 23);
            this.txtPath.TabIndex = 21;
            // 
            // lblChangeLocation
            // 
            this.lblChangeLocation.AutoSize = true;
            this.lblChangeLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblChangeLocation.Location = new System.Drawing.Point(11, 106);
            this.lblChangeLocation.Name = "lblChangeLocation";
            this.lblChangeLocation.Size = new System.Drawing.Size(168, 17);
            this.lblChangeLocation.TabIndex = 16;
            this.lblChangeLocation.Text = "Arşiv Konumunu Değiştir";
            // 
            // lblArchiveTitle
            // 
            this.lblArchiveTitle.AutoSize = true;
            this.lblArchiveTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblArchiveTitle.Location = new System.Drawing.Point(28, 17);
            this.lblArchiveTitle.Name = "lblArchiveTitle";
            this.lblArchiveTitle.Size = new System.Drawing.Size(118, 20);
            this.lblArchiveTitle.TabIndex = 14;
            this.lblArchiveTitle.Text = "Arşiv Konumu";
            // 
            // ArchiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 518);
            this.Controls.Add(this.lblArchiveTitle);
            this.Controls.Add(this.lblDiskUsageTitle);
            this.Controls.Add(this.pnlDiskUsage);
            this.Controls.Add(this.pnlArchiveLocation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ArchiveForm";
            this.Text = "ArchiveForm";
            this.pnlDiskUsage.ResumeLayout(false);
            this.pnlDiskUsage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartDiskUsage)).EndInit();
            this.pnlArchiveLocation.ResumeLayout(false);
            this.pnlArchiveLocation.PerformLayout();
            this.pnlDestinationPath.ResumeLayout(false);
            this.pnlDestinationPath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlDiskUsage;
        private System.Windows.Forms.Label lblArchiveLocation;
        private System.Windows.Forms.Label lblDiskUsageTitle;
        private System.Windows.Forms.Panel pnlArchiveLocation;
        private System.Windows.Forms.Label lblArchiveTitle;
        private System.Windows.Forms.Label lblChangeLocation;
        private System.Windows.Forms.Panel pnlDestinationPath;
        private System.Windows.Forms.Label lblNewPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblOccupied;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDiskUsage;
        private System.Windows.Forms.Label lblOccupiedTitle;
        private System.Windows.Forms.Label lblDiskSizeTitle;
        private System.Windows.Forms.Label lblDiskSize;
        private System.Windows.Forms.Label lblFreeDiskTitle;
        private System.Windows.Forms.Label lblFreeDisk;
        private FontAwesome.Sharp.IconButton btnSelection;
        private FontAwesome.Sharp.IconButton btnCancel;
        private FontAwesome.Sharp.IconButton btnDestinationPathSpecity;
        private FontAwesome.Sharp.IconButton btnDestinationManuel;
    }
}
