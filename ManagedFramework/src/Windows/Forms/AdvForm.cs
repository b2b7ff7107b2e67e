/*
 * Windows Forms base form that raises its own shown and hidden events, does centering and title
 * localization once on first show, and can fill the screen's working area. Show, Close and Hide
 * hide the Form methods, marshal to the UI thread when needed, and raise the visibility events
 * around the base calls; ShowDialog raises them before and after the modal loop. These
 * replacements run only when called through an AdvForm reference, not through a Form reference.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ManagedFramework.Windows.Forms
{
    public class AdvForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Text id that is turned into the window title on first show.
        /// </summary>
        private string pLocalizableText = null;
        private bool pCentered = false;
        /// <summary>
        /// Set after the first show so centering and title lookup run only once per form.
        /// </summary>
        private bool pInitialized = false;

        private System.ComponentModel.IContainer components = null;

        public AdvForm()
        {
            InitializeComponent();
        }

        public string LocalizableText
        {
            get { return pLocalizableText; }
            set { pLocalizableText = value; }
        }

        public bool Centered
        {
            get { return pCentered; }
            set { pCentered = value; }
        }

        /// <summary>
        /// Occurs when the form is shown.
        /// </summary>
        public event EventHandler GotVisibility;

        /// <summary>
        /// Occurs when the form is hidden or closed.
        /// </summary>
        public event EventHandler LostVisibility;

        internal void OnVisibilityChanged(bool visible)
        {
            if (visible)
            {
                if (!pInitialized)
                {
                    // Centering and the title use the current size and Site, so they are done at
                    // first show, not in the constructor.
                    SuspendLayout();

                    if (pCentered)
                    {
                        Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                        // Centers in the primary screen's working area, e.g. 800x600 with a
                        // 640x480 form gives (80, 60).
                        Location = new Point((workingArea.Width - Width) / 2, (workingArea.Height - Height) / 2);
                    }
                    if (!string.IsNullOrEmpty(pLocalizableText))
                    {
                        // In design mode the lookup returns null, so the title becomes null.
                        Text = Utility.Instance.GetLocalizableText(Site, pLocalizableText);
                    }

                    ResumeLayout();

                    pInitialized = true;
                }

                // Both visibility events are raised with null event args.
                if (GotVisibility != null)
                    GotVisibility(this, null);
            }
            else
            {
                if (LostVisibility != null)
                    LostVisibility(this, null);
            }
        }

        public new void Show()
        {
            Show(this, null);
        }

        /// <summary>
        /// Has the EventHandler signature so Invoke can call it again on the UI thread.
        /// </summary>
        private void Show(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(Show));
                return;
            }

            // The shown event is raised before base.Show, so the one-time setup is done before the
            // form appears.
            OnVisibilityChanged(true);
            base.Show();
        }

        public new DialogResult ShowDialog()
        {
            // Called on the current thread without marshaling; the hidden event follows only after
            // the modal loop returns.
            OnVisibilityChanged(true);
            DialogResult ret = base.ShowDialog();
            OnVisibilityChanged(false);

            return ret;
        }

        public new void Close()
        {
            Close(this, null);
        }

        private void Close(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(Close));
                return;
            }

            // A modal form skips the hidden event here because ShowDialog raises it after
            // returning, so it is not raised twice.
            if (!Modal)
                OnVisibilityChanged(false);
            base.Close();
        }

        public new void Hide()
        {
            Hide(this, null);
        }

        private void Hide(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(Hide));
                return;
            }

            OnVisibilityChanged(false);
            base.Hide();
        }

        private bool pFit = false;
        public bool FitToTheScreen
        {
            get
            {
                return pFit;
            }
            set
            {
                pFit = value;
                // Setting false does nothing to undo an earlier maximize.
                fit(value);
            }
        }

        private void fit(bool value)
        {
            if (Site != null && Site.DesignMode) return;
            if (value)
            {
                this.WindowState = FormWindowState.Maximized;
                // The handler sets Bounds on the next activation and then unsubscribes itself, so
                // it runs once.
                this.Activated += new EventHandler(activated);
            }
        }

        private void activated(object sender, EventArgs e)
        {
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.Activated -= new EventHandler(activated);
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "AdvForm";
            this.Text = "AdvForm";
            this.ResumeLayout(false);
        }
    }
}
