namespace AdvUIControls.DateTimeComponent
{
    partial class DateTimeForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTimeForm));
            this.advUIElementPanelControl1 = new AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.advUICaption = new AdvUICaption();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.btnCancel = new AdvUIButton();
            this.btnOK = new AdvUIButton();
            this.uiPanel1 = new Resco.UIElements.UIPanel();
            this.lblDate = new AdvUILabel();
            this.lblTime = new AdvUILabel();
            this.btnEditDate = new AdvUIButton();
            this.btnEditTime = new AdvUIButton();
            this.btnSyncNTP = new AdvUIButton();
            this.advUIElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // advUIElementPanelControl1
            // 
            this.advUIElementPanelControl1.AutoColors = true;
            this.advUIElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Fit;
            this.advUIElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.advUIElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advUIElementPanelControl1.Name = "advUIElementPanelControl1";
            this.advUIElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.advUICaption, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel3, 0, 2);
            this.uiGridPanel1.Children.Add(this.uiPanel1, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(45D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixels, true));
            // 
            // advUICaption
            // 
            this.advUICaption.AutoColors = true;
            this.advUICaption.AutoSize = false;
            this.advUICaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.advUICaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 35);
            this.advUICaption.Name = "advUICaption";
            this.advUICaption.RoundedCornerRadius = 10;
            this.advUICaption.Text = "fdfdf";
            this.advUICaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.CellPadding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel3.Children.Add(this.btnCancel, 1, 0);
            this.uiGridPanel3.Children.Add(this.btnOK, 2, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Pixels, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Padding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel3.RoundedCornerRadius = 5;
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stars, true));
            this.uiGridPanel3.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoColors = true;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisabledBackground.BorderThickness = 0;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 144, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundedCornerRadius = 5;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoColors = true;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DisabledBackground.BorderThickness = 0;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 144, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundedCornerRadius = 5;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new Resco.UIElements.UIMouseEventHandler(this.btnOk_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Children.Add(this.lblDate);
            this.uiPanel1.Children.Add(this.lblTime);
            this.uiPanel1.Children.Add(this.btnEditDate);
            this.uiPanel1.Children.Add(this.btnEditTime);
            this.uiPanel1.Children.Add(this.btnSyncNTP);
            this.uiPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 375);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoColors = true;
            this.lblDate.AutoSize = false;
            this.lblDate.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblDate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 40, 5, 0, 630, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.RoundedCornerRadius = 10;
            this.lblDate.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.TopRight;
            this.lblDate.Text = "advUILabel1";
            this.lblDate.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.AutoColors = true;
            this.lblTime.AutoSize = false;
            this.lblTime.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.lblTime.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 80, 5, 0, 630, 69);
            this.lblTime.Name = "lblTime";
            this.lblTime.RoundedCornerRadius = 10;
            this.lblTime.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "12:34";
            this.lblTime.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // btnEditDate
            // 
            this.btnEditDate.AutoColors = true;
            this.btnEditDate.BorderThickness = 2;
            this.btnEditDate.DisabledBackground.BorderThickness = 0;
            this.btnEditDate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditDate.Image = ((System.Drawing.Image)(resources.GetObject("btnEditDate.Image")));
            this.btnEditDate.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnEditDate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 160, 164, 0, 0, 424, 60);
            this.btnEditDate.Name = "btnEditDate";
            this.btnEditDate.RoundedCornerRadius = 5;
            this.btnEditDate.TabIndex = 2;
            this.btnEditDate.Text = "Edit date";
            this.btnEditDate.TextImageSpacing = 10;
            this.btnEditDate.Click += new Resco.UIElements.UIMouseEventHandler(this.btnEditDate_Click);
            // 
            // btnEditTime
            // 
            this.btnEditTime.AutoColors = true;
            this.btnEditTime.BorderThickness = 2;
            this.btnEditTime.DisabledBackground.BorderThickness = 0;
            this.btnEditTime.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditTime.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTime.Image")));
            this.btnEditTime.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnEditTime.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 160, 228, 0, 0, 424, 60);
            this.btnEditTime.Name = "btnEditTime";
            this.btnEditTime.RoundedCornerRadius = 5;
            this.btnEditTime.TabIndex = 3;
            this.btnEditTime.Text = "Edit time";
            this.btnEditTime.TextImageSpacing = 10;
            this.btnEditTime.Click += new Resco.UIElements.UIMouseEventHandler(this.btnEditTime_Click);
            // 
            // btnSyncNTP
            // 
            this.btnSyncNTP.AutoColors = true;
            this.btnSyncNTP.BorderThickness = 2;
            this.btnSyncNTP.DisabledBackground.BorderThickness = 0;
            this.btnSyncNTP.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSyncNTP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSyncNTP.Image = ((System.Drawing.Image)(resources.GetObject("btnSyncNTP.Image")));
            this.btnSyncNTP.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSyncNTP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 160, 292, 0, 0, 424, 60);
            this.btnSyncNTP.Name = "btnSyncNTP";
            this.btnSyncNTP.RoundedCornerRadius = 5;
            this.btnSyncNTP.TabIndex = 3;
            this.btnSyncNTP.Text = "Sync from Internet";
            this.btnSyncNTP.TextImageSpacing = 10;
            this.btnSyncNTP.Click += new Resco.UIElements.UIMouseEventHandler(this.btnSyncNTP_Click);
            // 
            // DateTimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.advUIElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DateTimeForm";
            this.Text = "DateTimeForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.advUIElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private AdvUIElementPanelControl advUIElementPanelControl1;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUICaption advUICaption;
        private Resco.UIElements.UIGridPanel uiGridPanel3;
        private AdvUIButton btnCancel;
        private AdvUIButton btnOK;
        private Resco.UIElements.UIPanel uiPanel1;
        private AdvUILabel lblDate;
        private AdvUILabel lblTime;
        private AdvUIButton btnEditDate;
        private AdvUIButton btnEditTime;
        private AdvUIButton btnSyncNTP;
    }
}
