using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RalneNia.Graphic
{
	partial class EventLoggerForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private Resco.Controls.OutlookControls.ImageButton pBtnClose;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLoggerForm));
			this.pBtnClose				= new Resco.Controls.OutlookControls.ImageButton();
			this.configLogPanel1		= new ConfigLogPanel();
			this.btnPrint				= new Resco.Controls.OutlookControls.ImageButton();

			((System.ComponentModel.ISupportInitialize)(this.pBtnClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
			this.SuspendLayout();

			// 
			// pBtnClose
			// 
			this.pBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pBtnClose.BorderColor = System.Drawing.Color.Black;
			this.pBtnClose.BorderCornerSize = 10;
			this.pBtnClose.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.pBtnClose.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pBtnClose.ImageDefault")));
			this.pBtnClose.Location = new System.Drawing.Point(322, 417);
			this.pBtnClose.Name = "pBtnClose";
			this.pBtnClose.Size = new System.Drawing.Size(313, 60);
			this.pBtnClose.TabIndex = 1;
			this.pBtnClose.TextAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.pBtnClose.Click += new System.EventHandler(this.pBtnClose_Click);
			// 
			// configLogPanel1
			// 
			this.configLogPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.configLogPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.configLogPanel1.ForeColor = System.Drawing.Color.Black;
			this.configLogPanel1.Location = new System.Drawing.Point(5, 5);
			this.configLogPanel1.Name = "configLogPanel1";
			this.configLogPanel1.Size = new System.Drawing.Size(630, 406);
			this.configLogPanel1.TabIndex = 0;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.BorderColor = System.Drawing.Color.Black;
			this.btnPrint.BorderCornerSize = 10;
			this.btnPrint.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.btnPrint.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageDefault")));
			this.btnPrint.Location = new System.Drawing.Point(5, 417);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(312, 60);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.TextAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// EventLoggerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.pBtnClose);
			this.Controls.Add(this.configLogPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EventLoggerForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.pBtnClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();

			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The panel loads and sorts the log in its own constructor, so the log is read when this
		/// form is built. Later log entries appear only in a new form.
		/// </summary>
		private ConfigLogPanel configLogPanel1;
		private Resco.Controls.OutlookControls.ImageButton btnPrint;
	}
}
