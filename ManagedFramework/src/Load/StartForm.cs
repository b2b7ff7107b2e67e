using System.Drawing;
using System.Windows.Forms;

namespace ManagedFramework.Load
{
    /// <summary>
    /// Boot progress screen: the name of the step being started and a progress bar.
    /// </summary>
    public class StartForm : Form
    {
        private Label pLabelProcess;
        private ProgressBar pProgressBar;

        public StartForm()
        {
            pLabelProcess = new Label();
            pProgressBar = new ProgressBar();
            SuspendLayout();

            pLabelProcess.Dock = DockStyle.Top;
            pLabelProcess.Height = 40;
            pLabelProcess.TextAlign = ContentAlignment.MiddleCenter;
            pLabelProcess.Font = new Font("Tahoma", 12F, FontStyle.Regular);

            pProgressBar.Dock = DockStyle.Top;
            pProgressBar.Height = 24;
            pProgressBar.Minimum = 0;
            pProgressBar.Maximum = 100;

            Controls.Add(pProgressBar);
            Controls.Add(pLabelProcess);
            Text = "ManagedFramework";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 64);
            ResumeLayout(false);
            // The handle is made here, on the thread that runs the form, so the boot thread's
            // updates are invoked on it even before the form is shown.
            CreateHandle();
        }

        /// <summary>
        /// Name of the step being started.
        /// </summary>
        public string ProcessName
        {
            get { return pLabelProcess.Text; }
            set { pLabelProcess.Text = value; }
        }

        /// <summary>
        /// Progress in percent; values past 100 show a full bar.
        /// </summary>
        public int ProgressValue
        {
            get { return pProgressBar.Value; }
            set { pProgressBar.Value = value < 0 ? 0 : (value > 100 ? 100 : value); }
        }
    }
}
