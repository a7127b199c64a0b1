using System.Drawing;
using System.Windows.Forms;

namespace DALVENIX.Spinner
{
    /// <summary>
    /// A small borderless waiting window, centred on its owner (or on the screen when there is none),
    /// shown around each licence call.
    /// </summary>
    public class SpinnerForm : Form
    {
        public SpinnerForm(Form owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(240, 40);
            Padding = new Padding(8);
            BackColor = Color.FromArgb(30, 50, 72);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30, Dock = DockStyle.Fill });

            if (owner == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            }
        }
    }
}
