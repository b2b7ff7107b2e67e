/*
 * Shows a full-screen form that edits the shared terminal-number configuration through two numeric
 * text boxes bound to ConfigFunctions.Instance.ConfigTerminalNumber. The constructor builds the
 * controls, applies localized texts, sets the terminal range, attaches an on-screen keyboard and
 * then binds the data, in that order. Save writes the bound object through the repository, while
 * Close calls CaricaTerminalNumber before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlServerCe;
using Resco.UIElements;
using TransmissionManager.DBStore.PluginTransmissionManager;
using TransmissionManager.Localization;
using Resource = TransmissionManager.Localization.Resource;
using AccessLvl;
using AdvUIControls;

namespace TransmissionManager.Configuration
{
    internal class TerminalNumberForm : Form
    {
        private IContainer components;
        private AdvUIElementPanelControl uiElementPanelControl1;
        private UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton pBtnCancel;
        private AccessLvl.AdvUIButton pBtnSave;
        private AdvUICaption pLblTitle;
        private UIGridPanel uiGridPanel1;
        private AdvUITextBox pTxtTerminal;
        private AdvUILabel pLblNr;
        private AdvUILabel pLblProgressiveBrametro;
        private AdvUITextBox pTxtProgressiveBrametro;

        public TerminalNumberForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the localized texts replace the English defaults
            // written by the designer, such as "Close" and "Save".
            initResources();

            // The range and length are set again after InitializeComponent, so these values are
            // the ones in force when the form opens.
            pTxtTerminal.MaxValue = 99;
            pTxtTerminal.MinValue = 0;
            pTxtTerminal.MaxLength = 9;

            initKeyboard();
            // Binding comes last, after InitializeComponent has added the element bindings that
            // read from this DataContext.
            init();
        }

        private void initResources()
        {
            pBtnCancel.Text = Resource.pBtnCancel;
            pBtnSave.Text = Resource.pBtnSave;
            pLblNr.Text = Resource.pLblNr;
            pLblProgressiveBrametro.Text = Resource.pLblProgressiveBrametro;
            pLblTitle.Text = Resource.pLblTitleTerminalNumberForm;
        }

        private void initKeyboard()
        {
            // A single keyboard instance serves both text boxes.
            AdvKeyboard keyboard = new AdvKeyboard(this);

            pTxtTerminal.SetVirtualKeyboard(keyboard);
            pTxtProgressiveBrametro.SetVirtualKeyboard(keyboard);
        }

        private void init()
        {
            // Binds to the shared TerminalNumber object, so edits change the in-memory
            // configuration at once; closing without saving reloads it from the table.
            this.uiGridPanel1.DataContext = ConfigFunctions.Instance.ConfigTerminalNumber;
        }

        /// <summary>
        /// Handler for pBtnCancel, wired in InitializeComponent; it calls CaricaTerminalNumber
        /// before Close, so edits made since opening are not kept.
        /// </summary>
        void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            ConfigFunctions.Instance.CaricaTerminalNumber();
            Close();
        }

        void pBtnSave_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Writes the bound object back through the repository; a null DataContext reaches
                // Update as null.
                ConfigFunctions.Instance.ConfigRepository.TerminalNumber.Update(uiGridPanel1.DataContext as TerminalNumber);
                // The form closes only when the save succeeded.
                Close();
            }
            catch (Exception ex)
            {
                // A failed save is logged and shown; the form stays open so the user can retry.
                Log.LogFile.ReportError(ex);
                // Only the exception message is shown; the full exception goes to the log.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the keyboard made in initKeyboard is not
            // added to components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes bind Text to param_TerminalNumber and param_ProgressivoBrametro with
        /// OnPropertyChanged, so each edit reaches the DataContext object at once. The grid panel
        /// has six rows, but only the first two hold controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalNumberForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pTxtTerminal = new AdvUIControls.AdvUITextBox();
            this.pLblNr = new AdvUIControls.AdvUILabel();
            this.pLblProgressiveBrametro = new AdvUIControls.AdvUILabel();
            this.pTxtProgressiveBrametro = new AdvUIControls.AdvUITextBox();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.StretchProportional;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderColor = System.Drawing.Color.Black;
            this.uiUniformGrid1.BorderThickness = 1;
            this.uiUniformGrid1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Padding = new Resco.UIElements.Thickness(3);
            this.uiUniformGrid1.RoundedCornerRadius = 10;
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.AutoColors = true;
            this.pBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancel.Image")));
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 48);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageSpacing = 5;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 48);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Transmission > Terminal Parameters";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.pTxtTerminal, 1, 0);
            this.uiGridPanel1.Children.Add(this.pLblNr, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLblProgressiveBrametro, 0, 1);
            this.uiGridPanel1.Children.Add(this.pTxtProgressiveBrametro, 1, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 40, 5, 70, 630, 370);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pTxtTerminal
            // 
            this.pTxtTerminal.AutoColors = true;
            this.pTxtTerminal.BorderColor = System.Drawing.Color.Black;
            this.pTxtTerminal.BorderThickness = 0;
            this.pTxtTerminal.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_TerminalNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtTerminal.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtTerminal.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pTxtTerminal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtTerminal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 57);
            this.pTxtTerminal.MaxValue = 99;
            this.pTxtTerminal.MinValue = 0;
            this.pTxtTerminal.Name = "pTxtTerminal";
            this.pTxtTerminal.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtTerminal.RoundedCornerRadius = 10;
            this.pTxtTerminal.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtTerminal.TabIndex = 5;
            // 
            // pLblNr
            // 
            this.pLblNr.AutoColors = true;
            this.pLblNr.AutoSize = false;
            this.pLblNr.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pLblNr.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 57);
            this.pLblNr.Name = "pLblNr";
            this.pLblNr.RoundedCornerRadius = 10;
            this.pLblNr.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblNr.TabIndex = 12;
            this.pLblNr.Text = "Terminal Number";
            this.pLblNr.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pLblProgressiveBrametro
            // 
            this.pLblProgressiveBrametro.AutoColors = true;
            this.pLblProgressiveBrametro.AutoSize = false;
            this.pLblProgressiveBrametro.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pLblProgressiveBrametro.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 57);
            this.pLblProgressiveBrametro.Name = "pLblProgressiveBrametro";
            this.pLblProgressiveBrametro.RoundedCornerRadius = 10;
            this.pLblProgressiveBrametro.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblProgressiveBrametro.TabIndex = 12;
            this.pLblProgressiveBrametro.Text = "Progressive Brametro";
            this.pLblProgressiveBrametro.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pTxtProgressiveBrametro
            // 
            this.pTxtProgressiveBrametro.AutoColors = true;
            this.pTxtProgressiveBrametro.BorderColor = System.Drawing.Color.Black;
            this.pTxtProgressiveBrametro.BorderThickness = 0;
            this.pTxtProgressiveBrametro.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_ProgressivoBrametro", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtProgressiveBrametro.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtProgressiveBrametro.Font = new System.Drawing.Font("Tahoma", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)));
            this.pTxtProgressiveBrametro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtProgressiveBrametro.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 57);
            this.pTxtProgressiveBrametro.Name = "pTxtProgressiveBrametro";
            this.pTxtProgressiveBrametro.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtProgressiveBrametro.RoundedCornerRadius = 10;
            this.pTxtProgressiveBrametro.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtProgressiveBrametro.TabIndex = 5;
            // 
            // TerminalNumberForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TerminalNumberForm";
            this.Text = "Transmission > Terminal Parameters";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
