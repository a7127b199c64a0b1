/*
 * Shows how much space the archived .zip files take and lets the user move the archive folder. The
 * constructor reads the shared configuration and fills the size labels and doughnut chart from the
 * drive holding the archive path. "Seç" opens a folder dialog and shows the hidden path panel.
 * "Kaydet" then writes the new path into _configuration, and UpdateDestinationPath saves it, stops
 * the main form's action, restarts the service and may start the action again. "İptal" hides the
 * panel, and "Aç" opens the archive's parent folder in Explorer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DALVENIXHelpers;

namespace DALVENIX.Forms
{
    public partial class ArchiveForm : Form
    {
        /// <summary>
        /// The designer's InitializeComponent names the doughnut series with this constant, and
        /// UpdateChartWithDiskSpaceInfo looks the series up by it, so both always refer to the same
        /// series.
        /// </summary>
        private const string chartSeriesName = "Series1";

        private MainForm _mainForm;
        /// <summary>
        /// Set once in the constructor; UpdateDestinationPath restarts the main form's action after
        /// the service restart only when this is true.
        /// </summary>
        private bool _actionUdpStart;
        /// <summary>
        /// Replaced in the constructor by the shared configuration; btnSelection_Click edits its
        /// path and UpdateDestinationPath stores it back as the shared configuration.
        /// </summary>
        private Parameters _configuration = new Parameters();

        public ArchiveForm(MainForm _mainForm, bool _actionUdpStart)
        {
            InitializeComponent();
            this._mainForm = _mainForm;
            this._actionUdpStart = _actionUdpStart;
            _configuration = DALVENIXHelpers.Configurations.ConfigParameter;
            // The figures are computed only here, so the labels and chart keep showing the old
            // location after the path is changed.
            CalculateFolderSize(_configuration.ArchiveLogDestinationPath);
        }

        /// <summary>
        /// If the directory does not exist, all three labels keep their designer text "0" and the
        /// chart gets no points.
        /// </summary>
        void CalculateFolderSize(string _path)
        {
                if (Directory.Exists(_path))
                {
                    float folderSize = GetZipFilesSize(_path);
                    float availableSpace = GetAvailableDiskSpace(_path);
                    float totalDiskSize = GetTotalDiskSize(_path);

                    lblOccupied.Text = FormatBytes(folderSize);
                    // On a network share no drive matches and the disk figures are -1: those labels
                    // keep "0" and the chart stays empty.
                    if (totalDiskSize < 0)
                    {
                        return;
                    }
                    lblFreeDisk.Text = FormatBytes(availableSpace);
                    lblDiskSize.Text = FormatBytes(totalDiskSize); 
                               
                    UpdateChartWithDiskSpaceInfo(folderSize, availableSpace, totalDiskSize);

                }
           
        } 
        /// <summary>
        /// Counts .zip files in every subfolder as well; other files are ignored, and a folder with
        /// no .zip files gives 0.
        /// </summary>
        private long GetZipFilesSize(string folderPath)
        {
            long size = 0;
            string[] zipFiles = Directory.GetFiles(folderPath, "*.zip", SearchOption.AllDirectories);

            foreach (var filePath in zipFiles)
            {
                FileInfo fileInfo = new FileInfo(filePath);
                size += fileInfo.Length;
            }

            return size;
        }
        private long GetAvailableDiskSpace(string folderPath)
        {
            // The drive root is resolved from the full path, for example "C:\", and compared with
            // DriveInfo.Name, whatever the case of the drive letter. If no ready drive matches, the
            // method returns -1.
            string rootDrive = Path.GetPathRoot(new FileInfo(folderPath).FullName);

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && string.Equals(drive.Name, rootDrive, StringComparison.OrdinalIgnoreCase))
                {
                    return drive.TotalFreeSpace;
                }
            }

            return -1;
        } 
        /// <summary>
        /// Uses the same drive lookup as GetAvailableDiskSpace but returns the capacity;
        /// CalculateFolderSize checks only this result for -1.
        /// </summary>
        private long GetTotalDiskSize(string folderPath)
        {
            string rootDrive = Path.GetPathRoot(new FileInfo(folderPath).FullName);

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && string.Equals(drive.Name, rootDrive, StringComparison.OrdinalIgnoreCase))
                {
                    return drive.TotalSize;
                }
            }

            return -1;
        }
        /// <summary>
        /// Divides by 1024 until the value is under 1024, for example 1536 gives "1.5 KB" and
        /// 5368709120 gives "5 GB"; "0.##" drops trailing zeros.
        /// </summary>
        private string FormatBytes(double bytes)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB" };
            double formattedSize = bytes;
            int order = 0;

            // The order cap keeps values beyond terabytes in TB, so 2^50 bytes gives "1024 TB".
            while (formattedSize >= 1024 && order < sizes.Length - 1)
            {
                order++;
                formattedSize = formattedSize / 1024;
            }

            return string.Format("{0:0.##} {1}", formattedSize, sizes[order]);
        }
        /// <summary>
        /// Clearing the points first means a repeated call replaces the two slices instead of
        /// adding more.
        /// </summary>
        private void UpdateChartWithDiskSpaceInfo(float folderSize, float availableDiskSpace, float totalDiskSpace)
        {
            foreach (var series in chartDiskUsage.Series)
            {
                series.Points.Clear();
            }

            // With 50 GB of zips, 200 GB free and a 500 GB disk, this gives 36 and 144; the
            // doughnut draws the slices in that 1:4 ratio.
            float usedDiskSpaceDegrees = (folderSize / totalDiskSpace) * 360;
            float availableDiskSpaceDegrees = (availableDiskSpace / totalDiskSpace) * 360;

            chartDiskUsage.Series[chartSeriesName].Points.AddXY("Kullanılan Alan (" + FormatBytes(folderSize) + "): ", usedDiskSpaceDegrees);
            chartDiskUsage.Series[chartSeriesName].Points.AddXY("Diğer Alan (" + FormatBytes(availableDiskSpace) + "): ", availableDiskSpaceDegrees);

            // Indices 0 and 1 are the two points added just above, in that order.
            chartDiskUsage.Series[chartSeriesName].Points[0].AxisLabel = "Kullanılan Alan";
            chartDiskUsage.Series[chartSeriesName].Points[1].AxisLabel = "Diğer Alan";

        }


        /// <summary>
        /// Opens the parent of the archive path, so "D:\Logs\DailyBackup" opens "D:\Logs"; on any
        /// error it logs and opens the parent of AppMainPath instead.
        /// </summary>
        private void btnDestinationManuel_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(DALVENIXHelpers.Configurations.ConfigParameter.ArchiveLogDestinationPath))
                {
                    Process.Start("explorer.exe", Path.GetDirectoryName(DALVENIXHelpers.Configurations.ConfigParameter.ArchiveLogDestinationPath));
                }
                else
                {
                    MessageBox.Show(Resources.Locale.StringTable.ErrorDirectoryNotFound, Resources.Locale.StringTable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Locale.StringTable.ErrorOpeningDirectory, Resources.Locale.StringTable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Helper.Loglama(Resources.Locale.StringTable.ErrorOpeningDirectoryWithMessage + ex.ToString());
                Process.Start("explorer.exe", Path.GetDirectoryName(DALVENIXHelpers.Configurations.AppMainPath));
            }
        }       
        /// <summary>
        /// The Seç button stays disabled while the path panel is shown; Kaydet or İptal enable it
        /// again.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        pnlDestinationPath.Visible = true;
                        txtPath.Text = dialog.SelectedPath;                    
                        btnDestinationPathSpecity.Enabled = false;
                    }
                }
            } 
            catch(Exception ex)
            {
                MessageBox.Show(Resources.Locale.StringTable.ErrorOccurredWhileSelectingStorageLocation, Resources.Locale.StringTable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Helper.Loglama(Resources.Locale.StringTable.ErrorOccurredWhileSelectingStorageLocationWithMessage + ex.ToString());
            }            
        }
        /// <summary>
        /// The order is to save the configuration, stop the main form's action, restart the
        /// service, then start the action again if it was running when the form was built.
        /// </summary>
        private void UpdateDestinationPath(string successResult,string successMessage)
        {
            try
            {
                DALVENIXHelpers.Configurations.ConfigParameter = this._configuration;
                DALVENIXHelpers.Configurations.SaveConfigParametersToFile();

                _mainForm.StopAction();

                DALVENIXHelpers.ServiceHelper.RestartDALVENIXService();
                if (_actionUdpStart == true)
                {
                    _mainForm.StartAction();
                }
                // successResult becomes the message text and successMessage the caption; if either
                // is null, no box is shown.
                if (successResult != null && successMessage != null)
                {
                    System.Windows.Forms.MessageBox.Show(successResult, successMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged, so the caller goes on as if the update had
                // succeeded.
                DALVENIXHelpers.Helper.Loglama(Resources.Locale.StringTable.DALVENIXServiceStopStartException + ex.Message + Resources.Locale.StringTable.DALVENIXServiceStopStartException);
            }
        }
        /// <summary>
        /// Resets the text box to the localized empty value and returns the form to its state
        /// before a folder was chosen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtPath.Text = Resources.Locale.StringTable.EmptyValue;
            pnlDestinationPath.Visible = false;
            btnDestinationPathSpecity.Enabled = true;
        }
        private void btnSelection_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtPath.Text))
                {
                    MessageBox.Show(this, Resources.Locale.StringTable.EmptyStorageLocationPath, Resources.Locale.StringTable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // "DailyBackup" is appended to the chosen folder; UpdateDestinationPath saves it and
                // restarts the service so that it archives there.
                this._configuration.ArchiveLogDestinationPath = txtPath.Text + @"\DailyBackup";
                UpdateDestinationPath(Resources.Locale.StringTable.StorageLocationUpdateMessage, Resources.Locale.StringTable.Warning);
                // This runs even if UpdateDestinationPath failed, because that method handles its
                // own exceptions.
                btnDestinationPathSpecity.Enabled = true;
                pnlDestinationPath.Visible = false;
            }
            catch (Exception)
            {
                // Reached only for exceptions raised outside UpdateDestinationPath's own handler.
                MessageBox.Show(this, Resources.Locale.StringTable.UpdateStorageLocationErrorMessage, Resources.Locale.StringTable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
