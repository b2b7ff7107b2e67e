/*
 * A full-screen form that lists network printer configurations through a ConfigNetPrinterListPanel
 * and offers Close, Add and Delete buttons. The panel is filled when the form loads. Add asks for
 * an instance name and refuses one the panel already contains. For a new name it opens the edit
 * dialog and reloads the panel afterwards. Delete hands off to the panel's DeleteSelected. Close
 * calls StartPlugin.AddNetPrinterDevices before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Messagebox;
using SyneRia.Resource;
using Resco.UIElements;

namespace SyneRia.Configuration {
	public class NetPrinterListForm : Form {
		private IContainer components = null;
		private AdvUIElementPanelControl uiElementPanelControl1;
		private UIUniformGrid pGrid;
		private AccessLvl.AdvUIButton pBtnClose;
		private ConfigNetPrinterListPanel pNetworkListPanel;
		private AccessLvl.AdvUIButton pBtnAdd;
		private AccessLvl.AdvUIButton pBtnDel;

		public NetPrinterListForm() {
			InitializeComponent();
			initResources();
		}

		private void initResources() {
			this.pBtnAdd.Text = global::SyneRia.Resource.Resource.pBtnAdd;
			this.pBtnClose.Text = global::SyneRia.Resource.Resource.pBtnCancel;
			this.pBtnDel.Text = global::SyneRia.Resource.Resource.pBtnDel;
		}
		
		private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
			// This runs on every close, whether or not anything was changed.
			StartPlugin.AddNetPrinterDevices();
			Close();
		}

		private void NetworkListForm_Load(object sender, EventArgs e) {
			pNetworkListPanel.Init();
		}
		
		protected override void Dispose(bool disposing) { 
			if (disposing) { 
				if (this.components != null) { 
					this.components.Dispose(); 
				} 
			} 
			base.Dispose(disposing); 
		}

		private void InitializeComponent() { 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetPrinterListForm));
			this.uiElementPanelControl1=new AdvUIControls.AdvUIElementPanelControl();
			this.pGrid=new Resco.UIElements.UIUniformGrid();
			this.pBtnClose=new AccessLvl.AdvUIButton();
			this.pBtnAdd=new AccessLvl.AdvUIButton();
			this.pBtnDel=new AccessLvl.AdvUIButton();
			this.pNetworkListPanel=new SyneRia.Configuration.ConfigNetPrinterListPanel();
			this.uiElementPanelControl1.SuspendElementLayout();
			this.pNetworkListPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl1
			// 
			this.uiElementPanelControl1.AutoColors=true;
			this.uiElementPanelControl1.BackgroundImageLayout=Resco.UIElements.ImageLayout.Stretch;
			 
			this.uiElementPanelControl1.Children.Add(this.pGrid);
			this.uiElementPanelControl1.Children.Add(this.pNetworkListPanel);
			this.uiElementPanelControl1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl1.Name="uiElementPanelControl1";
			this.uiElementPanelControl1.Size=new System.Drawing.Size(640,480);
			// 
			// pGrid
			// 
			this.pGrid.Children.Add(this.pBtnClose);
			this.pGrid.Children.Add(this.pBtnAdd);
			this.pGrid.Children.Add(this.pBtnDel);
			this.pGrid.Columns=3;
			this.pGrid.EnableScroll=false;
			this.pGrid.Layout=new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch,Resco.UIElements.VAlignment.Bottom,0,0,0,0,640,80);
			this.pGrid.Name="pGrid";
			this.pGrid.Rows=1;
			this.pGrid.TabIndex=1;
			// 
			// pBtnClose
			// 
			this.pBtnClose.AutoColors=true;
			this.pBtnClose.BorderColor=Color.Black;
			this.pBtnClose.DisabledBackground.BorderThickness=0;
			this.pBtnClose.Font=new Font("Tahoma",16F,FontStyle.Regular);
			this.pBtnClose.ForeColor=Color.FromArgb(((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
			this.pBtnClose.Image=((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
			this.pBtnClose.ImageTransparentColor=Color.Fuchsia;
			this.pBtnClose.IsFocusable=false;
			this.pBtnClose.Layout=new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch,Resco.UIElements.VAlignment.Stretch,2,2,2,2,209,76);
			this.pBtnClose.Name="pBtnClose";
			this.pBtnClose.RoundedCornerRadius=10;
			this.pBtnClose.Text="Close";
			this.pBtnClose.TextImageRelation=Resco.UIElements.TextImageRelation.TextAboveImage;
			this.pBtnClose.Click+=new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
			// 
			// pBtnAdd
			// 
			this.pBtnAdd.AutoColors=true;
			this.pBtnAdd.BorderColor=Color.Black;
			this.pBtnAdd.DisabledBackground.BorderThickness=0;
			this.pBtnAdd.Font=new Font("Tahoma",16F,FontStyle.Regular);
			this.pBtnAdd.ForeColor=Color.FromArgb(((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
			this.pBtnAdd.Image=((System.Drawing.Image)(resources.GetObject("pBtnAdd.Image")));
			this.pBtnAdd.ImageTransparentColor=Color.Fuchsia;
			this.pBtnAdd.IsFocusable=false;
			this.pBtnAdd.Layout=new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch,Resco.UIElements.VAlignment.Stretch,2,2,2,2,209,76);
			this.pBtnAdd.Name="pBtnAdd";
			this.pBtnAdd.RoundedCornerRadius=10;
			this.pBtnAdd.TabIndex=1;
			this.pBtnAdd.Text="Add";
			this.pBtnAdd.TextImageRelation=Resco.UIElements.TextImageRelation.TextAboveImage;
			this.pBtnAdd.Click+=new Resco.UIElements.UIMouseEventHandler(this.pBtnAdd_Click);
			// 
			// pBtnDel
			// 
			this.pBtnDel.AutoColors=true;
			this.pBtnDel.BorderColor=Color.Black;
			this.pBtnDel.DisabledBackground.BorderThickness=0;
			this.pBtnDel.Font=new Font("Tahoma",16F,FontStyle.Regular);
			this.pBtnDel.ForeColor=Color.FromArgb(((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
			this.pBtnDel.Image=((System.Drawing.Image)(resources.GetObject("pBtnDel.Image")));
			this.pBtnDel.ImageTransparentColor=Color.Fuchsia;
			this.pBtnDel.IsFocusable=false;
			this.pBtnDel.Layout=new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch,Resco.UIElements.VAlignment.Stretch,2,2,2,2,209,76);
			this.pBtnDel.Name="pBtnDel";
			this.pBtnDel.RoundedCornerRadius=10;
			this.pBtnDel.TabIndex=1;
			this.pBtnDel.Text="Delete";
			this.pBtnDel.TextImageRelation=Resco.UIElements.TextImageRelation.TextAboveImage;
			this.pBtnDel.Click+=new Resco.UIElements.UIMouseEventHandler(this.pBtnDel_Click);
			// 
			// pNetworkListPanel
			// 
			this.pNetworkListPanel.BorderColor=Color.Black;
			this.pNetworkListPanel.Layout=new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch,Resco.UIElements.VAlignment.Stretch,0,0,0,80,640,400);
			this.pNetworkListPanel.Name="pNetworkListPanel";
			this.pNetworkListPanel.TabIndex=2;
			// 
			// NetworkListForm
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(96F,96F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize=new System.Drawing.Size(640,480);
			this.ControlBox=false;
			this.Controls.Add(this.uiElementPanelControl1);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
			this.Name="NetPrinterListForm";
			this.WindowState=System.Windows.Forms.FormWindowState.Maximized;
			this.Load+=new System.EventHandler (this.NetworkListForm_Load);
			this.uiElementPanelControl1.ResumeElementLayout(false);
			this.pNetworkListPanel.ResumeLayout();
			this.ResumeLayout(false);
		}

		private void pBtnAdd_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
			string tInstanceName = UIInputBox.ShowInputBox(global::SyneRia.Resource.Resource.insert_instance);
			// A null or empty name adds nothing and shows no message.
			if (!string.IsNullOrEmpty(tInstanceName)) {
				if(pNetworkListPanel.Contains(tInstanceName)) {
					OkMessage.ShowDialog(global::SyneRia.Resource.Resource.err_instance_name);
					return;
				}
				ConfigNetPrinterForm tForm = new ConfigNetPrinterForm();
				tForm.Init(tInstanceName);
				tForm.ShowDialog();
				// The panel reloads after the dialog closes, whatever the dialog's result.
				pNetworkListPanel.Init();
			} 
		}

		private void pBtnDel_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
			pNetworkListPanel.DeleteSelected();
		}
}
}
