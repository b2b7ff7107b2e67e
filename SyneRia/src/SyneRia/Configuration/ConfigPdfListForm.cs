/*
 * Lists named instances in a full-screen form and lets the user add or delete them. On load the
 * list panel fills itself. Add asks for a name, refuses duplicates, opens the settings form
 * modally and then reloads the panel. Delete passes straight to the panel. Close registers PDF
 * printer devices before the form closes.
 */
using System;
using System.Drawing;
using Resco.UIElements;
using System.Windows.Forms;
using SyneRia.Resource;
using AccessLvl;
using DesignPatterns;
using Path;
using AdvUIControls.Messagebox;
using AdvUIControls;

namespace SyneRia.Configuration
{
	public class ConfigPdfListForm : Form
	{
		#region Control	

		private System.ComponentModel.IContainer components = null;

		#endregion Control



		#region Control

		private AdvUIElementPanelControl uiElementPanelControl1;
		private UIUniformGrid pGrid;
		private AccessLvl.AdvUIButton pBtnClose;
		private ConfigPdfListPanel pNetworkListPanel;
		private AccessLvl.AdvUIButton pBtnAdd;
		private AccessLvl.AdvUIButton pBtnDel;

		#endregion Control



		#region Overide

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Overide



		#region Members

		/// <summary>
		/// Builds the control tree: a one-row, three-column grid holds the buttons along the bottom
		/// at height 80, and the list panel fills the area above it. Layout is suspended during
		/// setup and resumed at the end, so the elements are arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPdfListForm));
			this.uiElementPanelControl1 = new AdvUIElementPanelControl();
			this.pGrid = new Resco.UIElements.UIUniformGrid();
			this.pBtnClose = new AccessLvl.AdvUIButton();
			this.pBtnAdd = new AccessLvl.AdvUIButton();
			this.pBtnDel = new AccessLvl.AdvUIButton();
			this.pNetworkListPanel = new ConfigPdfListPanel();
			this.uiElementPanelControl1.SuspendElementLayout();
			this.pNetworkListPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl1
			// 
			this.uiElementPanelControl1.AutoColors = true;
			this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
			this.uiElementPanelControl1.Children.Add(this.pGrid);
			this.uiElementPanelControl1.Children.Add(this.pNetworkListPanel);
			this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl1.Name = "uiElementPanelControl1";
			this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
			// 
			// pGrid
			// 
			this.pGrid.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
			this.pGrid.Children.Add(this.pBtnClose);
			this.pGrid.Children.Add(this.pBtnAdd);
			this.pGrid.Children.Add(this.pBtnDel);
			this.pGrid.Columns = 3;
			this.pGrid.EnableScroll = false;
			this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 80);
			this.pGrid.Name = "pGrid";
			this.pGrid.Rows = 1;
			this.pGrid.TabIndex = 1;
			// 
			// pBtnClose
			// 
			this.pBtnClose.AutoColors = true;
			this.pBtnClose.BorderColor = System.Drawing.Color.Black;
			this.pBtnClose.DisabledBackground.BorderThickness = 0;
			this.pBtnClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
			this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnClose.IsFocusable = false;
			this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 76);
			this.pBtnClose.Name = "pBtnClose";
			this.pBtnClose.RoundedCornerRadius = 10;
			this.pBtnClose.Text = "Close";
			this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
			this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
			// 
			// pBtnAdd
			// 
			this.pBtnAdd.AutoColors = true;
			this.pBtnAdd.BorderColor = System.Drawing.Color.Black;
			this.pBtnAdd.DisabledBackground.BorderThickness = 0;
			this.pBtnAdd.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pBtnAdd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.pBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("pBtnAdd.Image")));
			this.pBtnAdd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnAdd.IsFocusable = false;
			this.pBtnAdd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 76);
			this.pBtnAdd.Name = "pBtnAdd";
			this.pBtnAdd.RoundedCornerRadius = 10;
			this.pBtnAdd.TabIndex = 1;
			this.pBtnAdd.Text = "Add";
			this.pBtnAdd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
			this.pBtnAdd.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnAdd_Click);
			// 
			// pBtnDel
			// 
			this.pBtnDel.AutoColors = true;
			this.pBtnDel.BorderColor = System.Drawing.Color.Black;
			this.pBtnDel.DisabledBackground.BorderThickness = 0;
			this.pBtnDel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pBtnDel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.pBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnDel.Image")));
			this.pBtnDel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.pBtnDel.IsFocusable = false;
			this.pBtnDel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 209, 76);
			this.pBtnDel.Name = "pBtnDel";
			this.pBtnDel.RoundedCornerRadius = 10;
			this.pBtnDel.TabIndex = 1;
			this.pBtnDel.Text = "Delete";
			this.pBtnDel.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
			this.pBtnDel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDel_Click);
			// 
			// pNetworkListPanel
			// 
			this.pNetworkListPanel.BorderColor = System.Drawing.Color.Black;
			this.pNetworkListPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 80, 640, 400);
			this.pNetworkListPanel.Name = "pNetworkListPanel";
			this.pNetworkListPanel.TabIndex = 2;
			// 
			// ConfigPdfListForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ConfigPdfListForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.NetworkListForm_Load);
			this.uiElementPanelControl1.ResumeElementLayout(false);
			this.pNetworkListPanel.ResumeLayout();
			this.ResumeLayout(false);

		}

		#endregion



		#region Constructors

		public ConfigPdfListForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so resource texts replace the designer's default
			// button labels.
			initResources();
		}

		#endregion Constructors


		#region Init

		private void initResources()
		{
			this.pBtnAdd.Text = Resource.Resource.pBtnAdd;
			// Close button is labelled from the cancel resource, yet closing still registers PDF
			// printers.
			this.pBtnClose.Text = Resource.Resource.pBtnCancel;
			this.pBtnDel.Text = Resource.Resource.pBtnDel;
		}

		#endregion Init


		#region Button Event Handler

		private void pBtnClose_Click(object sender, UIMouseEventArgs e)
		{
			// Printers are registered before closing so instances added or deleted on this screen
			// are included.
			StartPlugin.AddPdfPrinterDevices();
			Close();
		}

		/// <summary>
		/// Fills the list as the form loads, so the panel is populated before Add or Delete can be
		/// pressed.
		/// </summary>
		private void NetworkListForm_Load(object sender, EventArgs e)
		{
			pNetworkListPanel.Init();
		}

		private void pBtnAdd_Click(object sender, UIMouseEventArgs e)
		{
			string check = UIInputBox.ShowInputBox(Resource.Resource.insert_instance);
			// A cancelled or empty input adds nothing and opens no form.
			if (!string.IsNullOrEmpty(check))
			{
				// Duplicate names are refused before the settings form opens, so an existing
				// instance is never overwritten.
				if (pNetworkListPanel.Contains(check))
				{
					OkMessage.ShowDialog(Resource.Resource.err_instance_name);
					return;
				}
				ConfigPdfForm lForm = new ConfigPdfForm();
				lForm.Init(check);
				lForm.ShowDialog();

				// Reloads the list after the modal form returns, whether or not the new instance
				// was saved.
				pNetworkListPanel.Init();
			}
		}

		/// <summary>
		/// Removing the selected entry is left entirely to the panel, and this form does not reload
		/// the list afterwards.
		/// </summary>
		private void pBtnDel_Click(object sender, UIMouseEventArgs e)
		{
			pNetworkListPanel.DeleteSelected();
		}

		#endregion Button Event Handler
	}
}
