/*
 * A full-screen menu form with a Network printer button and a PDF button in a grid, plus a Close
 * button. Each menu button first checks an EnvironmentInfo flag. If the flag is off, it shows a
 * message and stops; otherwise it opens the matching list form with Show, leaving this form open
 * underneath. The constructor builds the designer layout and then replaces the designer texts with
 * resource strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using System.ComponentModel;
using AdvUIControls;
using SyneRia.Resource;
using AccessLvl;
using AdvUIButton = AccessLvl.AdvUIButton;
using Log;
using Path;


using SyneRia.Configuration;

namespace SyneRia.Configuration
{
	/// <summary>
	/// Summary description for SyneRiaerForm.
	/// </summary>
	/// 
	public class SyneRiaerForm : System.Windows.Forms.Form
	{
		
		private System.ComponentModel.IContainer components;
        private AdvUIElementPanelControl uiElementPanelControl1;
        private AdvUIButton pBtnClose;
        private AdvUICaption pLblTitle;
        private UIUniformGrid uiUniformGrid1;
        private AdvUIButton uiButtonNetworkPrinter;
        private AdvUIButton uiButtonPDF;

		

                
                protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}          
            
			base.Dispose(disposing);
		}

		

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyneRiaerForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.pBtnClose = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiButtonNetworkPrinter = new AccessLvl.AdvUIButton();
            this.uiButtonPDF = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // pBtnClose
            // 
            this.pBtnClose.AutoColors = true;
            this.pBtnClose.DisabledBackground.BorderThickness = 0;
            this.pBtnClose.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pBtnClose.ForeColor = System.Drawing.Color.Black;
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TabIndex = 4;
            this.pBtnClose.Text = "Close";
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 2;
            this.pLblTitle.Text = "Network and PDF printers";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiUniformGrid1.Children.Add(this.uiButtonNetworkPrinter);
            this.uiUniformGrid1.Children.Add(this.uiButtonPDF);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 40, 5, 90, 630, 350);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 4;
            this.uiUniformGrid1.TabIndex = 3;
            // 
            // uiButtonNetworkPrinter
            // 
            this.uiButtonNetworkPrinter.AutoColors = true;
            this.uiButtonNetworkPrinter.BorderThickness = 0;
            this.uiButtonNetworkPrinter.DisabledBackground.BorderThickness = 0;
            this.uiButtonNetworkPrinter.Font = new System.Drawing.Font("Tahoma", 14F);
            this.uiButtonNetworkPrinter.ForeColor = System.Drawing.Color.Black;
            this.uiButtonNetworkPrinter.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNetworkPrinter.Image")));
            this.uiButtonNetworkPrinter.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonNetworkPrinter.IsFocusable = false;
            this.uiButtonNetworkPrinter.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 83);
            this.uiButtonNetworkPrinter.Name = "uiButtonNetworkPrinter";
            this.uiButtonNetworkPrinter.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonNetworkPrinter.RoundedCornerRadius = 10;
            this.uiButtonNetworkPrinter.TabIndex = 2;
            this.uiButtonNetworkPrinter.Text = "Network printer";
            this.uiButtonNetworkPrinter.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonNetworkPrinter.TextImageSpacing = 5;
            this.uiButtonNetworkPrinter.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNetworkPrinter_Click);
            // 
            // uiButtonPDF
            // 
            this.uiButtonPDF.AutoColors = true;
            this.uiButtonPDF.BorderThickness = 0;
            this.uiButtonPDF.DisabledBackground.BorderThickness = 0;
            this.uiButtonPDF.Font = new System.Drawing.Font("Tahoma", 14F);
            this.uiButtonPDF.ForeColor = System.Drawing.Color.Black;
            this.uiButtonPDF.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPDF.Image")));
            this.uiButtonPDF.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonPDF.IsFocusable = false;
            this.uiButtonPDF.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 83);
            this.uiButtonPDF.Name = "uiButtonPDF";
            this.uiButtonPDF.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonPDF.RoundedCornerRadius = 10;
            this.uiButtonPDF.TabIndex = 2;
            this.uiButtonPDF.Text = "PDF";
            this.uiButtonPDF.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.uiButtonPDF.TextImageSpacing = 5;
            this.uiButtonPDF.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPDF_Click);
            // 
            // SyneRiaerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SyneRiaerForm";
            this.Text = "Network and PDF printers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

		}

			

                #region contreuctor, init and event

		public SyneRiaerForm()
		{
            InitializeComponent();
            // Runs after InitializeComponent so the resource texts replace the designer literals,
            // not the other way round.
            initResources();
		}

        private void initResources()
        {
            pLblTitle.Text = Resource.Resource.pLblTitlePrinterForm;
            uiButtonNetworkPrinter.Text = Resource.Resource.uiButtonNetworkPrinter;
            uiButtonPDF.Text = Resource.Resource.uiButtonPDF;
            // The Close button uses the cancel resource string, the same one ConfigPdfForm uses
            // for its Close button.
            pBtnClose.Text = Resource.Resource.pBtnCancel;        
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        private void uiButtonNetworkPrinter_Click(object sender, UIMouseEventArgs e)
        {
            // With networking inactive, no list form is created at all.
            if (!EnvironmentInfo.NETisActive)
            {
                LogFile.ShowMessage(Resource.Resource.msg_NetNotActive);
                return;
            }

            // Show is modeless, and each click creates a new instance, so repeated clicks can
            // leave several list forms open at once.
            NetPrinterListForm frmNetPrnList = new NetPrinterListForm();
            frmNetPrnList.Show();
        }

        private void uiButtonPDF_Click(object sender, UIMouseEventArgs e)
        {
            // The same guard as the network button, keyed on the PDF flag.
            if (!EnvironmentInfo.PDFisActive)
            {
                LogFile.ShowMessage(Resource.Resource.msg_PdfNotActive);
                return;
            }          

            ConfigPdfListForm frmPdfList = new ConfigPdfListForm();
            frmPdfList.Show(); 
        }

        #endregion
    
	


		
	}
}
