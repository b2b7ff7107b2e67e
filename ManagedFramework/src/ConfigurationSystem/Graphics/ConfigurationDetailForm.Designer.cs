namespace ManagedFramework.ConfigurationSystem.Graphics
{
    partial class ConfigurationDetailForm
    {
        private System.ComponentModel.IContainer components;
        private ManagedFramework.Windows.Forms.AdvDetailView pDV;
        private ManagedFramework.Windows.Forms.AdvButton pBtnEsc;
        private System.Windows.Forms.Panel pPnlDv;

        private void InitializeComponent()
        {
            this.pBtnEsc = new ManagedFramework.Windows.Forms.AdvButton();
            this.pDV = new ManagedFramework.Windows.Forms.AdvDetailView();
            this.pPnlDv = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnEsc)).BeginInit();
            this.pPnlDv.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBtnEsc
            // 
            this.pBtnEsc.AccessLevel = AccessLevelEnum.BASE;
            this.pBtnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pBtnEsc.BackColor = System.Drawing.SystemColors.Control;
            this.pBtnEsc.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pBtnEsc.ClickTime = 0;
            this.pBtnEsc.FocusedBackColor = System.Drawing.SystemColors.Control;
            this.pBtnEsc.FocusedBorderColor = System.Drawing.SystemColors.ControlText;
            this.pBtnEsc.LocalizableImageDefault = "ManagedFramework.Cancel";
            this.pBtnEsc.Location = new System.Drawing.Point(587, 404);
            this.pBtnEsc.Name = "pBtnEsc";
            this.pBtnEsc.PressedBackColor = System.Drawing.SystemColors.Menu;
            this.pBtnEsc.PressedBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pBtnEsc.PressedForeColor = System.Drawing.SystemColors.MenuText;
            this.pBtnEsc.Size = new System.Drawing.Size(48, 48);
            this.pBtnEsc.TabIndex = 1;
            this.pBtnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // pDV
            // 
            this.pDV.BackColor = System.Drawing.SystemColors.Window;
            this.pDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pDV.Location = new System.Drawing.Point(0, 0);
            this.pDV.Name = "pDV";
            this.pDV.ScrollbarWidth = 30;
            this.pDV.Size = new System.Drawing.Size(638, 455);
            this.pDV.TabIndex = 0;
            // 
            // pPnlDv
            // 
            this.pPnlDv.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPnlDv.Controls.Add(this.pDV);
            this.pPnlDv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPnlDv.Location = new System.Drawing.Point(0, 0);
            this.pPnlDv.Name = "pPnlDv";
            this.pPnlDv.Size = new System.Drawing.Size(638, 455);
            // 
            // ConfigurationDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.pBtnEsc);
            this.Controls.Add(this.pPnlDv);
            this.FitToTheScreen = true;
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "ConfigurationDetailForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pBtnEsc)).EndInit();
            this.pPnlDv.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
