/*
 * Serves as a two-page settings panel for a serial scale, where each input is bound by name to a
 * PARAM_* value and edits are written back on every property change. The constructor builds the
 * controls, fills the fixed choice lists and binds the tare-lock switch. Init must then be called:
 * it binds and fills the port list, enables or disables the inputs from the legal-instrument flag
 * and sets the MAX row visibility. The pInit flag keeps the range combo's handler idle until Init
 * has run. InitKeyboard hands one shared virtual keyboard to the numeric boxes, and the Prev and
 * Next buttons move between the two pages.
 */
using CaldaRel;
using System;
using System.Windows.Forms;
using Resco.UIElements;
using CbScaleConfiguration.Resource;
using AdvUIControls;

namespace CbScaleConfiguration.Panel.SerialScale
{
    /// <summary>
    /// The panel is 640x480, with a title row above the page area; 50-pixel columns on each side
    /// hold Prev on the left and Next on the right.
    /// </summary>
    internal class PgeEhpPanel : UIUserPanel
    {
        /// <summary>
        /// This is false until Init sets it, and it is never cleared afterwards;
        /// pComboNrang_SelectedIndexChanged reads it to decide whether to act.
        /// </summary>
        private bool pInit = false;
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        public Resco.UIElements.UILabel pLblTitle;
        private AdvUIControls.AdvUITextBox advUITextBox1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton5;
        private Resco.UIElements.UIPagePanel uiPagePanel1;
        private Resco.UIElements.UIGridPanel pGridFeatures1;
        private Resco.UIElements.UILabel pLblNTermPgeEhp;
        private Resco.UIElements.UILabel pLblNCanalePgeEhp;
        private Resco.UIElements.UILabel pLblCom;
        private Resco.UIElements.UIComboBox pComboPort;
        private AdvUIControls.AdvUITextBox pTxtSorg;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton12;
        private AdvUIControls.AdvUITextBox pTxtCanale;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UIGridPanel uiGridFeatures2;
        private Resco.UIElements.UILabel pLblDD;
        /// <summary>
        /// Unlike the other combos, this one is filled through StringData instead of DataSource.
        /// </summary>
        private AdvUIControls.AdvUIComboBox pComboDD;
        private Resco.UIElements.UILabel pLblMAX2;
        private AdvUIControls.AdvUITextBox pTxtMAX2;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton6;
        private Resco.UIElements.UILabel pLblCapacity;
        private AdvUIControls.AdvUITextBox pTxtCapacity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton7;
        private Resco.UIElements.UILabel pLblMAX1;
        private AdvUIControls.AdvUITextBox pTxtMAX1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton8;
        private Resco.UIElements.UILabel pLblNranng;
        /// <summary>
        /// Its selected text decides which MAX rows ManageFileds shows.
        /// </summary>
        private Resco.UIElements.UIComboBox pComboNrang;
        private Resco.UIElements.UILabel pLblTareDevice;
        /// <summary>
        /// InitializeComponent sets DisplayMember to "Translated" and ValueMember to "Value", and
        /// binds SelectedValue, not SelectedItem.
        /// </summary>
        private AdvUIControls.AdvUIComboBox pComboTareDevice;
        private Resco.UIElements.UILabel pLblTareLock;
        private Resco.UIElements.UISwitchButton pSwitchTareLock;
        private Resco.UIElements.UILabel pLblUM;
        private AdvUIControls.AdvUIComboBox pComboUM;
        private AdvUIControls.AdvUIButton uiButtonNext;
        private AdvUIControls.AdvUIButton uiButtonPrev;


        /// <summary>
        /// The bindings added in InitializeComponent are already attached when the data sources
        /// below are assigned, so each bound value is matched against its list as the list arrives.
        /// </summary>
        public PgeEhpPanel()
        {
            InitializeComponent();
            //Port
            pComboPort.ListView.Font = new System.Drawing.Font("Tahoma", 18.0f, System.Drawing.FontStyle.Regular);
            // SelectedFont reuses the same Font instance, so the selected row in the drop-down is
            // drawn at the same 18-point size as the others.
            pComboPort.ListView.SelectedFont = pComboPort.ListView.Font;
            //PARAM_DISTARA
            pComboTareDevice.ListView.Font = new System.Drawing.Font("Tahoma", 18.0f, System.Drawing.FontStyle.Regular);
            pComboTareDevice.ListView.SelectedFont = pComboTareDevice.ListView.Font;
            // Value is what PARAM_DISTARA stores through SelectedValue; the translated text is
            // only shown.
            pComboTareDevice.DataSource = new ComboResource[]
            {
                new ComboResource("SI", Resource.Resource.val_DISTARA_Activate),
                new ComboResource("AUTOP", Resource.Resource.val_DISTARA_OnlyAuto),
                new ComboResource("PREDET", Resource.Resource.val_DISTARA_OnlyPred),
                new ComboResource("NO", Resource.Resource.val_DISTARA_Deactivate)
            };
            //UM
            pComboUM.ListView.Font = new System.Drawing.Font("Tahoma", 18.0f, System.Drawing.FontStyle.Regular);
            pComboUM.ListView.SelectedFont = pComboUM.ListView.Font;
            // The leading spaces in " g" and " t" are part of the values bound to PARAM_UNITM, so
            // the stored unit must match them exactly.
            pComboUM.DataSource = new string[] { "kg", " g", " t", "lb", "oz" };
            //N RANG
            pComboNrang.ListView.Font = new System.Drawing.Font("Tahoma", 18.0f, System.Drawing.FontStyle.Regular);
            pComboNrang.ListView.SelectedFont = pComboNrang.ListView.Font;

            // Entries must stay in step with the cases in ManageFileds.
            pComboNrang.DataSource = new string[] { "1", "2MD", "2ME", "3MD", "3ME" };
            //DD
            pComboDD.ListView.Font = new System.Drawing.Font("Tahoma", 18.0f, System.Drawing.FontStyle.Regular);
            pComboDD.ListView.SelectedFont = pComboDD.ListView.Font;
            // Both "0.010" and "0.01" appear as separate items; the bound PARAM_DD must match one
            // string exactly to be selected.
            pComboDD.StringData = new string[] { "0.001", "0.002", "0.005", "0.010", "0.020", "0.050", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50", "100", "200" };
            
            #region Binding
            //TBLOC
            pSwitchTareLock.DataBindings.Add(new ElementBinding("Checked", "PARAM_TBLOC_BOOL", DataSourceUpdateMode.OnPropertyChanged, false));

            #endregion         

            //Pager
            this.uiButtonPrev.Visible = false;
            // The panel opens on the first page, so Prev starts hidden.
            this.uiButtonNext.Visible = true;
        }
        public void Init()
        {
            // The port binding is normally added in InitializeComponent; it is only added here when
            // the combo has no binding yet, so SelectedItem is never bound twice.
            if (pComboPort.DataBindings.Count == 0)
                pComboPort.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_PORT", DataSourceUpdateMode.OnPropertyChanged, false));
            // The port list is read from the system each time Init runs, so the bound PARAM_PORT
            // value can only be selected if it matches an entry in this list.
            pComboPort.DataSource = Command.GetCOMList().ToArray();

            // Set before ManageFileds so later range changes from the combo update the MAX fields;
            // changes raised during construction and binding are ignored.
            this.pInit = true;
            // Read once here; if legal status changes later, Init must run again to refresh
            // enabled state.
            bool isLegal = EVDELIX.EVDELIX.IsLegalInstrument;
            pTxtSorg.Enabled       = !isLegal;
            pTxtCanale.Enabled     = !isLegal;
            pComboPort.Enabled     = !isLegal;
            pComboTareDevice.Enabled = !isLegal;
            pSwitchTareLock.Enabled = !isLegal;
            pComboUM.Enabled = !isLegal;
            pComboNrang.Enabled = !isLegal;
            pComboDD.Enabled = !isLegal;
            pTxtCapacity.Enabled = !isLegal;
            pTxtMAX1.Enabled = !isLegal;
            pTxtMAX2.Enabled = !isLegal;
            // Range changes made before pInit became true were skipped, so this call is what first
            // applies the MAX visibility for the bound PARAM_N_RANG value.
            ManageFileds();
        }
        /// <summary>
        /// Shows MAX1 for two ranges and MAX1 plus MAX2 for three; capacity is always shown. On a
        /// legal instrument the MAX fields stay hidden, not just disabled. Any other text leaves
        /// visibility unchanged.
        /// </summary>
        private void ManageFileds()
        {
            // This is read again on every call rather than taken from Init, so a range change
            // picks up the current legal status for visibility, even though the enabled state is
            // not refreshed.
            bool isLegal = EVDELIX.EVDELIX.IsLegalInstrument;
            // Matches the exact strings in the pComboNrang data source; renaming an entry there
            // means changing these cases too.
            switch (this.pComboNrang.Text)
            {
                // Example: with "2ME" on a non-legal instrument, the MAX1 label and box show and
                // MAX2 hides; on a legal instrument both hide. With "1", both are hidden whatever
                // the status, and capacity is never touched here.
                case "1":
                    this.pLblMAX1.Visible = false;
                    this.pLblMAX2.Visible = false;
                    this.pTxtMAX1.Visible = false;
                    this.pTxtMAX2.Visible = false;
                    break;
                case "2MD":
                case "2ME":
                    this.pLblMAX1.Visible = !isLegal;
                    this.pLblMAX2.Visible = false;
                    this.pTxtMAX1.Visible = !isLegal;
                    this.pTxtMAX2.Visible = false;
                    break;
                case "3ME":
                case "3MD":
                    this.pLblMAX1.Visible = !isLegal;
                    this.pLblMAX2.Visible = !isLegal;
                    this.pTxtMAX1.Visible = !isLegal;
                    this.pTxtMAX2.Visible = !isLegal;
                    break;
                default:
                    break;
            }
        }
        #region Events
        /// <summary>
        /// Skips work until Init has run, since bindings and data source changes fire this event
        /// while the panel is still being built.
        /// </summary>
        private void pComboNrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.pInit)
                return;
            ManageFileds();
        }

        #endregion

        /// <summary>
        /// The first page is pGridFeatures1 (terminal number, channel and port), and the second is
        /// uiGridFeatures2 (tare, unit, ranges, division, capacity and the MAX rows); their order
        /// follows the order they were added to uiPagePanel1.
        /// </summary>
        private void uiButtonPrev_Click(object sender, UIMouseEventArgs e)
        {
            // Prev and Next swap visibility because there are exactly two pages.
            this.uiPagePanel1.ShowPreviousPage(0);
            this.uiButtonPrev.Visible = false;
            this.uiButtonNext.Visible = true;
        }

        /// <summary>
        /// The second page is the last one, so Next hides itself and only Prev remains.
        /// </summary>
        private void uiButtonNext_Click(object sender, UIMouseEventArgs e)
        {
            this.uiPagePanel1.ShowNextPage(0);
            this.uiButtonNext.Visible = false;
            this.uiButtonPrev.Visible = true;
        }

        /// <summary>
        /// The components container is disposed only when it exists; InitializeComponent does not
        /// create one, so the null check lets disposal go straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the control tree between SuspendLayout and ResumeLayout. ApplyResources
        /// fills each control's resource-held properties by its name, and every ElementBinding uses
        /// OnPropertyChanged, so the bound PARAM_* value updates as soon as the control changes.
        /// The numeric limits are set here: terminal number 1 to 99, channel 1 to 28 (both with
        /// MaxLength 3), and capacity and MAX boxes from a minimum of 0, with capacity defaulting
        /// to "20000".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PgeEhpPanel));
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.uiPagePanel1 = new Resco.UIElements.UIPagePanel();
            this.pGridFeatures1 = new Resco.UIElements.UIGridPanel();
            this.pLblNTermPgeEhp = new Resco.UIElements.UILabel();
            this.pLblNCanalePgeEhp = new Resco.UIElements.UILabel();
            this.pLblCom = new Resco.UIElements.UILabel();
            this.pComboPort = new Resco.UIElements.UIComboBox();
            this.pTxtSorg = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton12 = new Resco.UIElements.UITextBoxButton();
            this.pTxtCanale = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.uiGridFeatures2 = new Resco.UIElements.UIGridPanel();
            this.pLblDD = new Resco.UIElements.UILabel();
            this.pComboDD = new AdvUIControls.AdvUIComboBox();
            this.pLblMAX2 = new Resco.UIElements.UILabel();
            this.pTxtMAX2 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton6 = new Resco.UIElements.UITextBoxButton();
            this.pLblCapacity = new Resco.UIElements.UILabel();
            this.pTxtCapacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton7 = new Resco.UIElements.UITextBoxButton();
            this.pLblMAX1 = new Resco.UIElements.UILabel();
            this.pTxtMAX1 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton8 = new Resco.UIElements.UITextBoxButton();
            this.pLblNranng = new Resco.UIElements.UILabel();
            this.pComboNrang = new Resco.UIElements.UIComboBox();
            this.pLblTareDevice = new Resco.UIElements.UILabel();
            this.pComboTareDevice = new AdvUIControls.AdvUIComboBox();
            this.pLblTareLock = new Resco.UIElements.UILabel();
            this.pSwitchTareLock = new Resco.UIElements.UISwitchButton();
            this.pLblUM = new Resco.UIElements.UILabel();
            this.pComboUM = new AdvUIControls.AdvUIComboBox();
            this.uiButtonNext = new AdvUIControls.AdvUIButton();
            this.uiButtonPrev = new AdvUIControls.AdvUIButton();
            this.advUITextBox1 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton5 = new Resco.UIElements.UITextBoxButton();
            this.SuspendLayout();            
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.pLblTitle, 1, 0);
            this.uiGridPanelBack.Children.Add(this.uiPagePanel1, 1, 1);
            this.uiGridPanelBack.Children.Add(this.uiButtonNext, 2, 1);
            this.uiGridPanelBack.Children.Add(this.uiButtonPrev, 0, 1);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.ConstantInDevicePixel, true));
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.ConstantInDevicePixel, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 530, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiPagePanel1
            // 
            this.uiPagePanel1.Children.Add(this.pGridFeatures1);
            this.uiPagePanel1.Children.Add(this.uiGridFeatures2);
            this.uiPagePanel1.EnableScroll = false;
            this.uiPagePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 540, 436);
            this.uiPagePanel1.Name = "uiPagePanel1";
            this.uiPagePanel1.Padding = new Resco.UIElements.Thickness(0);
            this.uiPagePanel1.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.uiPagePanel1.TabIndex = 2;
            // 
            // pGridFeatures1
            // 
            this.pGridFeatures1.Children.Add(this.pLblNTermPgeEhp, 0, 0);
            this.pGridFeatures1.Children.Add(this.pLblNCanalePgeEhp, 0, 1);
            this.pGridFeatures1.Children.Add(this.pLblCom, 0, 2);
            this.pGridFeatures1.Children.Add(this.pComboPort, 1, 2);
            this.pGridFeatures1.Children.Add(this.pTxtSorg, 1, 0);
            this.pGridFeatures1.Children.Add(this.pTxtCanale, 1, 1);
            this.pGridFeatures1.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 540, 436);
            this.pGridFeatures1.Name = "pGridFeatures1";
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.pGridFeatures1.TabIndex = 1;
            // 
            // pLblNTermPgeEhp
            // 
            this.pLblNTermPgeEhp.AutoSize = false;
            resources.ApplyResources(this.pLblNTermPgeEhp, "pLblNTermPgeEhp");
            this.pLblNTermPgeEhp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblNTermPgeEhp.Name = "pLblNTermPgeEhp";
            this.pLblNTermPgeEhp.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNTermPgeEhp.TabIndex = 2;
            this.pLblNTermPgeEhp.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblNTermPgeEhp.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblNCanalePgeEhp
            // 
            this.pLblNCanalePgeEhp.AutoSize = false;
            resources.ApplyResources(this.pLblNCanalePgeEhp, "pLblNCanalePgeEhp");
            this.pLblNCanalePgeEhp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblNCanalePgeEhp.Name = "pLblNCanalePgeEhp";
            this.pLblNCanalePgeEhp.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNCanalePgeEhp.TabIndex = 2;
            this.pLblNCanalePgeEhp.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblNCanalePgeEhp.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pLblCom
            // 
            this.pLblCom.AutoSize = false;
            resources.ApplyResources(this.pLblCom, "pLblCom");
            this.pLblCom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblCom.Name = "pLblCom";
            this.pLblCom.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCom.TabIndex = 4;
            this.pLblCom.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblCom.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPort.DisabledBackground.BorderThickness = 0;
            this.pComboPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
            // 
            // pTxtSorg
            // 
            this.pTxtSorg.BackColor = System.Drawing.Color.Transparent;
            this.pTxtSorg.BorderColor = System.Drawing.Color.Black;
            this.pTxtSorg.Buttons.Add(this.uiTextBoxButton12);
            this.pTxtSorg.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_SORG", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtSorg.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtSorg.DefaultText = "0";
            resources.ApplyResources(this.pTxtSorg, "pTxtSorg");
            this.pTxtSorg.ForeColor = System.Drawing.Color.Black;
            this.pTxtSorg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pTxtSorg.MaxLength = 3;
            this.pTxtSorg.MaxValue = 99;
            this.pTxtSorg.MinValue = 1;
            this.pTxtSorg.Name = "pTxtSorg";
            this.pTxtSorg.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSorg.RoundedCornerRadius = 10;
            this.pTxtSorg.TabIndex = 5;
            // 
            // uiTextBoxButton12
            // 
            this.uiTextBoxButton12.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton12.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.BorderThickness = 0;
            this.uiTextBoxButton12.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton12.Name = "uiTextBoxButton12";
            this.uiTextBoxButton12.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton12.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton12.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // pTxtCanale
            // 
            this.pTxtCanale.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCanale.BorderColor = System.Drawing.Color.Black;
            this.pTxtCanale.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtCanale.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NCANALEPGE", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtCanale.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCanale.DefaultText = "0";
            resources.ApplyResources(this.pTxtCanale, "pTxtCanale");
            this.pTxtCanale.ForeColor = System.Drawing.Color.Black;
            this.pTxtCanale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pTxtCanale.MaxLength = 3;
            this.pTxtCanale.MaxValue = 28;
            this.pTxtCanale.MinValue = 1;
            this.pTxtCanale.Name = "pTxtCanale";
            this.pTxtCanale.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCanale.RoundedCornerRadius = 10;
            this.pTxtCanale.TabIndex = 5;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // uiGridFeatures2
            // 
            this.uiGridFeatures2.Children.Add(this.pLblDD, 0, 4);
            this.uiGridFeatures2.Children.Add(this.pComboDD, 1, 4);
            this.uiGridFeatures2.Children.Add(this.pLblMAX2, 0, 7);
            this.uiGridFeatures2.Children.Add(this.pTxtMAX2, 1, 7);
            this.uiGridFeatures2.Children.Add(this.pLblCapacity, 0, 5);
            this.uiGridFeatures2.Children.Add(this.pTxtCapacity, 1, 5);
            this.uiGridFeatures2.Children.Add(this.pLblMAX1, 0, 6);
            this.uiGridFeatures2.Children.Add(this.pTxtMAX1, 1, 6);
            this.uiGridFeatures2.Children.Add(this.pLblNranng, 0, 3);
            this.uiGridFeatures2.Children.Add(this.pComboNrang, 1, 3);
            this.uiGridFeatures2.Children.Add(this.pLblTareDevice, 0, 0);
            this.uiGridFeatures2.Children.Add(this.pComboTareDevice, 1, 0);
            this.uiGridFeatures2.Children.Add(this.pLblTareLock, 0, 1);
            this.uiGridFeatures2.Children.Add(this.pSwitchTareLock, 1, 1);
            this.uiGridFeatures2.Children.Add(this.pLblUM, 0, 2);
            this.uiGridFeatures2.Children.Add(this.pComboUM, 1, 2);
            this.uiGridFeatures2.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 540, 436);
            this.uiGridFeatures2.Name = "uiGridFeatures2";
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridFeatures2.TabIndex = 1;
            // 
            // pLblDD
            // 
            this.pLblDD.AutoSize = false;
            resources.ApplyResources(this.pLblDD, "pLblDD");
            this.pLblDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblDD.Name = "pLblDD";
            this.pLblDD.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDD.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblDD.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDD
            // 
            this.pComboDD.BackColor = System.Drawing.Color.Transparent;
            this.pComboDD.BorderColor = System.Drawing.Color.Black;
            this.pComboDD.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboDD, "pComboDD");
            this.pComboDD.IsFocusable = false;
            this.pComboDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pComboDD.Name = "pComboDD";
            this.pComboDD.RoundedCornerRadius = 10;
            this.pComboDD.TabIndex = 1;
            // 
            // pLblMAX2
            // 
            this.pLblMAX2.AutoSize = false;
            resources.ApplyResources(this.pLblMAX2, "pLblMAX2");
            this.pLblMAX2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblMAX2.Name = "pLblMAX2";
            this.pLblMAX2.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMAX2.TabIndex = 4;
            this.pLblMAX2.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblMAX2.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtMAX2
            // 
            this.pTxtMAX2.BackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX2.BorderColor = System.Drawing.Color.Black;
            this.pTxtMAX2.Buttons.Add(this.uiTextBoxButton6);
            this.pTxtMAX2.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX2", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMAX2.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtMAX2.DefaultText = "0";
            resources.ApplyResources(this.pTxtMAX2, "pTxtMAX2");
            this.pTxtMAX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtMAX2.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtMAX2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pTxtMAX2.MaxLength = 20;
            this.pTxtMAX2.MinValue = 0;
            this.pTxtMAX2.Name = "pTxtMAX2";
            this.pTxtMAX2.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMAX2.RoundedCornerRadius = 10;
            this.pTxtMAX2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX2.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtMAX2.TabIndex = 5;
            // 
            // uiTextBoxButton6
            // 
            this.uiTextBoxButton6.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton6.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton6.BorderThickness = 0;
            this.uiTextBoxButton6.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton6.Name = "uiTextBoxButton6";
            this.uiTextBoxButton6.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton6.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton6.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton6.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // pLblCapacity
            // 
            this.pLblCapacity.AutoSize = false;
            resources.ApplyResources(this.pLblCapacity, "pLblCapacity");
            this.pLblCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblCapacity.Name = "pLblCapacity";
            this.pLblCapacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCapacity.TabIndex = 8;
            this.pLblCapacity.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblCapacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtCapacity
            // 
            this.pTxtCapacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Buttons.Add(this.uiTextBoxButton7);
            this.pTxtCapacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtCapacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtCapacity.DefaultText = "20000";
            resources.ApplyResources(this.pTxtCapacity, "pTxtCapacity");
            this.pTxtCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtCapacity.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pTxtCapacity.MaxLength = 20;
            this.pTxtCapacity.MinValue = 0;
            this.pTxtCapacity.Name = "pTxtCapacity";
            this.pTxtCapacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCapacity.RoundedCornerRadius = 10;
            this.pTxtCapacity.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtCapacity.TabIndex = 9;
            // 
            // uiTextBoxButton7
            // 
            this.uiTextBoxButton7.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton7.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.BorderThickness = 0;
            this.uiTextBoxButton7.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton7.Name = "uiTextBoxButton7";
            this.uiTextBoxButton7.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton7.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton7.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton7.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // pLblMAX1
            // 
            this.pLblMAX1.AutoSize = false;
            resources.ApplyResources(this.pLblMAX1, "pLblMAX1");
            this.pLblMAX1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblMAX1.Name = "pLblMAX1";
            this.pLblMAX1.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMAX1.TabIndex = 8;
            this.pLblMAX1.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pTxtMAX1
            // 
            this.pTxtMAX1.BackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX1.BorderColor = System.Drawing.Color.Black;
            this.pTxtMAX1.Buttons.Add(this.uiTextBoxButton8);
            this.pTxtMAX1.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX1", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMAX1.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtMAX1.DefaultText = "0";
            resources.ApplyResources(this.pTxtMAX1, "pTxtMAX1");
            this.pTxtMAX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtMAX1.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            this.pTxtMAX1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pTxtMAX1.MaxLength = 20;
            this.pTxtMAX1.MinValue = 0;
            this.pTxtMAX1.Name = "pTxtMAX1";
            this.pTxtMAX1.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMAX1.RoundedCornerRadius = 10;
            this.pTxtMAX1.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX1.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtMAX1.TabIndex = 9;
            // 
            // uiTextBoxButton8
            // 
            this.uiTextBoxButton8.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton8.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.BorderThickness = 0;
            this.uiTextBoxButton8.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton8.Name = "uiTextBoxButton8";
            this.uiTextBoxButton8.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton8.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton8.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton8.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // pLblNranng
            // 
            this.pLblNranng.AutoSize = false;
            resources.ApplyResources(this.pLblNranng, "pLblNranng");
            this.pLblNranng.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblNranng.Name = "pLblNranng";
            this.pLblNranng.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNranng.TabIndex = 2;
            this.pLblNranng.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblNranng.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboNrang
            // 
            this.pComboNrang.BackColor = System.Drawing.Color.Transparent;
            this.pComboNrang.BorderColor = System.Drawing.Color.Black;
            this.pComboNrang.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_N_RANG", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboNrang, "pComboNrang");
            this.pComboNrang.ForeColor = System.Drawing.Color.Black;
            this.pComboNrang.IsFocusable = false;
            this.pComboNrang.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pComboNrang.Name = "pComboNrang";
            this.pComboNrang.RoundedCornerRadius = 10;
            this.pComboNrang.TabIndex = 3;
            this.pComboNrang.SelectedIndexChanged += new System.EventHandler(this.pComboNrang_SelectedIndexChanged);
            // 
            // pLblTareDevice
            // 
            this.pLblTareDevice.AutoSize = false;
            resources.ApplyResources(this.pLblTareDevice, "pLblTareDevice");
            this.pLblTareDevice.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblTareDevice.Name = "pLblTareDevice";
            this.pLblTareDevice.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTareDevice.TabIndex = 4;
            this.pLblTareDevice.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblTareDevice.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboTareDevice
            // 
            this.pComboTareDevice.BackColor = System.Drawing.Color.Transparent;
            this.pComboTareDevice.BorderColor = System.Drawing.Color.Black;
            this.pComboTareDevice.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "PARAM_DISTARA", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboTareDevice.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboTareDevice, "pComboTareDevice");
            this.pComboTareDevice.IsFocusable = false;
            this.pComboTareDevice.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pComboTareDevice.Name = "pComboTareDevice";
            this.pComboTareDevice.RoundedCornerRadius = 10;
            this.pComboTareDevice.TabIndex = 1;
            this.pComboTareDevice.ValueMember = "Value";
            // 
            // pLblTareLock
            // 
            this.pLblTareLock.AutoSize = false;
            resources.ApplyResources(this.pLblTareLock, "pLblTareLock");
            this.pLblTareLock.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblTareLock.Name = "pLblTareLock";
            this.pLblTareLock.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTareLock.TabIndex = 4;
            this.pLblTareLock.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblTareLock.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchTareLock
            // 
            this.pSwitchTareLock.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 75, 24);
            this.pSwitchTareLock.Name = "pSwitchTareLock";
            this.pSwitchTareLock.TabIndex = 7;
            // 
            // pLblUM
            // 
            this.pLblUM.AutoSize = false;
            resources.ApplyResources(this.pLblUM, "pLblUM");
            this.pLblUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 282, 54);
            this.pLblUM.Name = "pLblUM";
            this.pLblUM.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblUM.TabIndex = 4;
            this.pLblUM.TextAlignment = Resco.Drawing.Alignment.Right;
            this.pLblUM.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboUM
            // 
            this.pComboUM.BackColor = System.Drawing.Color.Transparent;
            this.pComboUM.BorderColor = System.Drawing.Color.Black;
            this.pComboUM.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_UNITM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboUM, "pComboUM");
            this.pComboUM.IsFocusable = false;
            this.pComboUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 247, 44);
            this.pComboUM.Name = "pComboUM";
            this.pComboUM.RoundedCornerRadius = 10;
            this.pComboUM.TabIndex = 1;
            // 
            // uiButtonNext
            // 
            this.uiButtonNext.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonNext.BorderThickness = 0;
            this.uiButtonNext.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonNext, "uiButtonNext");
            this.uiButtonNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNext.Image")));
            this.uiButtonNext.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonNext.IsFocusable = false;
            this.uiButtonNext.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 50, 436);
            this.uiButtonNext.Name = "uiButtonNext";
            this.uiButtonNext.TabIndex = 3;
            this.uiButtonNext.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNext_Click);
            // 
            // uiButtonPrev
            // 
            this.uiButtonPrev.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonPrev.BorderThickness = 0;
            this.uiButtonPrev.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonPrev, "uiButtonPrev");
            this.uiButtonPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonPrev.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPrev.Image")));
            this.uiButtonPrev.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonPrev.IsFocusable = false;
            this.uiButtonPrev.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 50, 436);
            this.uiButtonPrev.Name = "uiButtonPrev";
            this.uiButtonPrev.TabIndex = 4;
            this.uiButtonPrev.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrev_Click);
            // 
            // advUITextBox1
            // 
            this.advUITextBox1.BackColor = System.Drawing.Color.Transparent;
            this.advUITextBox1.BorderColor = System.Drawing.Color.Black;
            this.advUITextBox1.Buttons.Add(this.uiTextBoxButton5);
            this.advUITextBox1.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NCANALEPGE", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.advUITextBox1.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.advUITextBox1.DefaultText = "0";
            resources.ApplyResources(this.advUITextBox1, "advUITextBox1");
            this.advUITextBox1.ForeColor = System.Drawing.Color.Black;
            this.advUITextBox1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.advUITextBox1.MaxLength = 3;
            this.advUITextBox1.MaxValue = 28;
            this.advUITextBox1.MinValue = 1;
            this.advUITextBox1.Name = "advUITextBox1";
            this.advUITextBox1.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.advUITextBox1.RoundedCornerRadius = 10;
            this.advUITextBox1.TabIndex = 5;
            // 
            // uiTextBoxButton5
            // 
            this.uiTextBoxButton5.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton5.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.BorderThickness = 0;
            this.uiTextBoxButton5.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton5.Name = "uiTextBoxButton5";
            this.uiTextBoxButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton5.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton5.StateIcon = Resco.UIElements.StateIcon.Find;
            this.uiTextBoxButton5.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenHasFocus;
            // 
            // PgeEhpPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanelBack);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        /// <summary>
        /// Only the free-entry number boxes get the shared keyboard; the combos and switch do not
        /// need one.
        /// </summary>
        public void InitKeyboard(AdvKeyboard pKey)
        {
            // Call this after construction; all five boxes share the same keyboard instance passed
            // in.
            pTxtSorg     .SetVirtualKeyboard(pKey);
            pTxtCanale   .SetVirtualKeyboard(pKey);
            pTxtCapacity .SetVirtualKeyboard(pKey);
            pTxtMAX1     .SetVirtualKeyboard(pKey);
            pTxtMAX2     .SetVirtualKeyboard(pKey);
        }
    }
}
