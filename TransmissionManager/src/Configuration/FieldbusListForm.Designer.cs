namespace TransmissionManager.Configuration
{
    partial class FieldbusListForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid pGrid;
        private AccessLvl.AdvUIButton pBtnClose;
        private AccessLvl.AdvUIButton pBtnAdd;
        private AccessLvl.AdvUIButton pBtnDel;
        private AdvUIControls.AdvUIListView pLstComponent;
        private FieldbusDataTemplate pDataTemplate;
        private FieldbusSelectedTemplate pSelectedTemplate;
        private AdvUIControls.AdvUICaption pLblTitle;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldbusListForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.pGrid = new Resco.UIElements.UIUniformGrid();
            this.pBtnClose = new AccessLvl.AdvUIButton();
            this.pBtnAdd = new AccessLvl.AdvUIButton();
            this.pBtnDel = new AccessLvl.AdvUIButton();
            this.pLstComponent = new AdvUIControls.AdvUIListView();
            this.pDataTemplate = new global::TransmissionManager.Configuration.FieldbusDataTemplate();
            this.pSelectedTemplate = new global::TransmissionManager.Configuration.FieldbusSelectedTemplate();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.pDataTemplate.SuspendLayout();
            this.pSelectedTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.pLstComponent);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // pGrid
            // 
            this.pGrid.BorderColor = System.Drawing.Color.Black;
            this.pGrid.CellPadding = new Resco.UIElements.Thickness(2);
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pBtnAdd);
            this.pGrid.Children.Add(this.pBtnDel);
            this.pGrid.Columns = 3;
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 80);
            this.pGrid.Name = "pGrid";
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.AutoColors = true;
            this.pBtnClose.BorderThickness = 0;
            this.pBtnClose.DisabledBackground.BorderThickness = 0;
            this.pBtnClose.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.Text = "Close";
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pBtnAdd
            // 
            this.pBtnAdd.AutoColors = true;
            this.pBtnAdd.BorderThickness = 0;
            this.pBtnAdd.DisabledBackground.BorderThickness = 0;
            this.pBtnAdd.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("pBtnAdd.Image")));
            this.pBtnAdd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnAdd.IsFocusable = false;
            this.pBtnAdd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.pBtnAdd.Name = "pBtnAdd";
            this.pBtnAdd.RoundedCornerRadius = 10;
            this.pBtnAdd.TabIndex = 1;
            this.pBtnAdd.Text = "Add";
            this.pBtnAdd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnAdd.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnAdd_Click);
            // 
            // pBtnDel
            // 
            this.pBtnDel.AutoColors = true;
            this.pBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.pBtnDel.BorderThickness = 0;
            this.pBtnDel.DisabledBackground.BorderThickness = 0;
            this.pBtnDel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pBtnDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnDel.Image")));
            this.pBtnDel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDel.IsFocusable = false;
            this.pBtnDel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.pBtnDel.Name = "pBtnDel";
            this.pBtnDel.RoundedCornerRadius = 10;
            this.pBtnDel.TabIndex = 1;
            this.pBtnDel.Text = "Delete";
            this.pBtnDel.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnDel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnDel_Click);
            // 
            // pLstComponent
            // 
            this.pLstComponent.AlternateDataTemplate = this.pDataTemplate;
            this.pLstComponent.AutoColors = true;
            this.pLstComponent.BackColor = System.Drawing.Color.Transparent;
            this.pLstComponent.BorderThickness = 0;
            this.pLstComponent.DataTemplate = this.pDataTemplate;
            this.pLstComponent.EnableScroll = false;
            this.pLstComponent.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 85, 630, 355);
            this.pLstComponent.Name = "pLstComponent";
            this.pLstComponent.SelectedDataTemplate = this.pSelectedTemplate;
            this.pLstComponent.TabIndex = 5;
            // 
            // pDataTemplate
            // 
            this.pDataTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 630, 60);
            this.pDataTemplate.Name = "pDataTemplate";
            this.pDataTemplate.TabIndex = 7;
            // 
            // pSelectedTemplate
            // 
            this.pSelectedTemplate.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pSelectedTemplate.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 630, 60);
            this.pSelectedTemplate.Name = "pSelectedTemplate";
            this.pSelectedTemplate.TabIndex = 6;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Transmission > Fieldbus";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // FieldbusListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FieldbusListForm";
            this.Text = "Transmission > Fieldbus";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.form_Load);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.pDataTemplate.ResumeLayout();
            this.pSelectedTemplate.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
