/*
 * Shows three labelled combo boxes whose SelectedItem is bound to the unit, division and port
 * parameters of the data source set on the panel, and writes each selection back as soon as it
 * changes. The constructor fills the fixed unit and division lists. Init must run afterwards to
 * load the serial port list and set whether all three combos can be edited.
 */
using System.Windows.Forms;
using Resco.UIElements;
using System.ComponentModel;
using System.Drawing;
using CaldaRel;
using Resco.Drawing;
using AdvUIControls;

namespace CbScaleConfiguration.Panel.SerialScale
{
    /// <summary>
    /// Panel for the serial scale's unit, division and port, bound to the PARAM_UNITM, PARAM_DD and
    /// PARAM_PORT parameters.
    /// </summary>
    class CbPanel : UIUserPanel
    {
        #region UI Control

        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel pGridFeautures;
        private Resco.UIElements.UILabel pLblDD;
        private AdvUIComboBox pComboDD;
        private Resco.UIElements.UILabel pLblUM;
        private Resco.UIElements.UIComboBox pComboUM;
        private Resco.UIElements.UILabel pLblPort;
        private Resco.UIElements.UIComboBox pComboPort;

        public Resco.UIElements.UILabel pLblTitle;

        #endregion

        #region Constructor

        public CbPanel()
        {
            InitializeComponent();

            // Only the dropdown list fonts are set here; the designer sets the disabled text to
            // Tahoma 16, so a locked combo shows smaller text than its open list.
            pComboPort.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            pComboPort.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);

            pComboUM.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            pComboUM.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);
            // Entries are bound as SelectedItem strings, so the leading spaces are part of each
            // stored value and must match what is saved.
            pComboUM.DataSource = new string[] { "kg", " g", " t", "lb", "oz", "tn" };

            pComboDD.ListView.Font = new Font("Tahoma", 18, FontStyle.Regular);
            pComboDD.ListView.SelectedFont = new Font("Tahoma", 18, FontStyle.Regular);
            // Values are compared as text, not numbers, so "0.010" and "0.01" are distinct
            // entries.
            pComboDD.StringData = new string[] { "0.001", "0.002", "0.005", "0.010", "0.020", "0.050", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50", "100", "200" };
        }

        #endregion

        #region Initialize

        public void Init()
        {
            // The Count check keeps repeated Init calls from adding a second PARAM_PORT binding to
            // the same property.
            if (pComboPort.DataBindings.Count == 0)
                pComboPort.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_PORT", DataSourceUpdateMode.OnPropertyChanged, false));
            // The port list is read once, when Init runs, so a port added later appears only after
            // the next Init.
            pComboPort.DataSource = Command.GetCOMList().ToArray();

            // On a certified legal-trade instrument the unit, division and port are locked
            // read-only.
            bool isEnabled = EVDELIX.EVDELIX.IsLegalInstrument;

            // isEnabled is true on a legal instrument, so each combo is editable only when it is
            // false.
            pComboPort.Enabled = !isEnabled;
            pComboUM.Enabled = !isEnabled;
            pComboDD.Enabled = !isEnabled;

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unit, division and port take rows 0, 1 and 2, with labels in column 0 and combos in
        /// column 1. The outer grid gives the title 10 of 110 star shares, about a tenth of the
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CbPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridFeautures = new Resco.UIElements.UIGridPanel();
            this.pLblDD = new Resco.UIElements.UILabel();
            this.pComboDD = new AdvUIControls.AdvUIComboBox();
            this.pLblUM = new Resco.UIElements.UILabel();
            this.pComboUM = new Resco.UIElements.UIComboBox();
            this.pLblPort = new Resco.UIElements.UILabel();
            this.pComboPort = new Resco.UIElements.UIComboBox();
            this.SuspendLayout();
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridFeautures, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.TabIndex = 1;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.pGridFeautures.Children.Add(this.pLblDD, 0, 1);
            this.pGridFeautures.Children.Add(this.pComboDD, 1, 1);
            this.pGridFeautures.Children.Add(this.pLblUM, 0, 0);
            this.pGridFeautures.Children.Add(this.pComboUM, 1, 0);
            this.pGridFeautures.Children.Add(this.pLblPort, 0, 2);
            this.pGridFeautures.Children.Add(this.pComboPort, 1, 2);
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridFeautures.Font = null;
            this.pGridFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 436);
            this.pGridFeautures.Name = "pGridFeautures";
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.pGridFeautures.TabIndex = 1;
            this.pLblDD.AutoSize = false;
            resources.ApplyResources(this.pLblDD, "pLblDD");
            this.pLblDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblDD.Name = "pLblDD";
            this.pLblDD.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDD.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblDD.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pComboDD.BackColor = System.Drawing.Color.Transparent;
            this.pComboDD.BorderColor = System.Drawing.Color.Black;
            this.pComboDD.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDD.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboDD.DisabledBackground.BorderThickness = 0;
            this.pComboDD.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboDD.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboDD, "pComboDD");
            this.pComboDD.IsFocusable = false;
            this.pComboDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 135);
            this.pComboDD.Name = "pComboDD";
            this.pComboDD.RoundedCornerRadius = 10;
            this.pComboDD.TabIndex = 1;
            this.pLblUM.AutoSize = false;
            resources.ApplyResources(this.pLblUM, "pLblUM");
            this.pLblUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblUM.Name = "pLblUM";
            this.pLblUM.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblUM.TabIndex = 2;
            this.pLblUM.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblUM.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pComboUM.BackColor = System.Drawing.Color.Transparent;
            this.pComboUM.BorderColor = System.Drawing.Color.Black;
            this.pComboUM.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_UNITM", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboUM.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboUM.DisabledBackground.BorderThickness = 0;
            this.pComboUM.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboUM.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboUM, "pComboUM");
            this.pComboUM.ForeColor = System.Drawing.Color.Black;
            this.pComboUM.IsFocusable = false;
            this.pComboUM.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 135);
            this.pComboUM.Name = "pComboUM";
            this.pComboUM.RoundedCornerRadius = 10;
            this.pComboUM.TabIndex = 3;
            this.pLblPort.AutoSize = false;
            resources.ApplyResources(this.pLblPort, "pLblPort");
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 145);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblPort.TabIndex = 4;
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblPort.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPort.DisabledBackground.BorderThickness = 0;
            this.pComboPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 135);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Font = null;
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }
    }
}
