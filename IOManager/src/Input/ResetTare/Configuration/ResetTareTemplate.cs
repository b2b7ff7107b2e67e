using System.Drawing;
using System.Windows.Forms;
using AdvUIControls.Media;
using Resco.UIElements;

namespace IO_Manager.Input.ResetTare.Configuration
{
    /// <summary>
    /// Detail template for InputResetTareCfg.
    /// </summary>
    public class ResetTareTemplate : Resco.UIElements.UIUserPanel
    {
        #region Members

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to Instance, so the panel shows only the record key.
        /// </summary>
        private Resco.UIElements.UILabel uiLabelCode;

        #endregion

        /// <summary>
        /// Release all resources used by this object.
        /// </summary>
        /// <param name="disposing">
        /// True, if this method is called by user.
        /// False, if this method is called by system.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

		/// <summary>
		/// Methof for initializing components on the detail view template.  
		/// </summary>
		private void InitializeComponent()
		{
			this.uiLabelCode = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// uiLabelCode
			// 
			this.uiLabelCode.AutoSize = false;
			this.uiLabelCode.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 299, 94);
			this.uiLabelCode.Name = "uiLabelCode";
			this.uiLabelCode.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelCode.RoundedCornerRadius = 10;
			this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// ResetTareTemplate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.uiLabelCode);
			this.EnableScroll = false;
			this.Padding = new Resco.UIElements.Thickness(3);
			this.RoundedCornerRadius = 10;
			this.Size = new System.Drawing.Size(260, 100);
			this.ResumeLayout();

		}

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public ResetTareTemplate()
		{
			// Only the designer layout is set up. No captions are loaded, because this panel has
			// no caption label.
			InitializeComponent();
		}

        /// <summary>
        /// OnMouseDown event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            // Beeps on every press, then passes the event on so the normal panel handling still
            // runs.
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }
    }
}
