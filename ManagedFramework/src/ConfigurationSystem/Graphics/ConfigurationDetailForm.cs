using System;
using ManagedFramework.Windows.Forms;

namespace ManagedFramework.ConfigurationSystem.Graphics
{
	public partial class ConfigurationDetailForm : AdvForm
	{
        public ConfigurationDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// It constructs a child form with a title bar and the given detail view
		/// </summary>
		/// <param name="name">Title bar text</param>
		/// <param name="detailView">Detail view of the group</param>
		public ConfigurationDetailForm(string name, AdvDetailView detailView)
		{
			// The title is set after InitializeComponent so the designer does not overwrite it.
			InitializeComponent();
			this.Text = name;
            this.pBtnEsc.AutoTransparent = true;
            // The keyboard belongs to this form, so the supplied view opens its on-screen keyboard
            // here.
            detailView.VirtualKeyboard = new AdvUIControls.AdvKeyboard(this);
			this.AddDV(detailView);
		}

		private void AddDV(AdvDetailView detailView)
		{
			// Swaps the designer's placeholder view for the supplied one and keeps pDV pointing at
			// what is shown.
			this.pPnlDv.Controls.Remove(pDV);
			this.pPnlDv.Controls.Add(detailView);
			pDV = detailView;
		}


        #region Event Handlers
        /// <summary>
        /// Close button.
        /// Removes the detail view from the panel and closes the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            // The view is taken off the panel before closing so disposing the form does not
            // dispose the caller's view.
            this.pPnlDv.Controls.Remove(pDV);
            this.Close();
        }
        #endregion

        /// <summary>
        /// The button is released before the base dispose, and pDV is only dropped, not disposed,
        /// because the caller owns it.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            //Remove Event
            this.pBtnEsc.Click -= new EventHandler(this.btnEsc_Click);

            //Remove Component
            this.pBtnEsc.Dispose();
            this.pBtnEsc = null;

            //Remove Controls
            this.pDV = null;

            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
	}
}
