/*
 * Builds a 640 by 480 settings page: a title strip above a four-row grid. The grid pairs labels
 * with two step pickers, a mode picker and an on/off switch. Each control is bound by name to a
 * parameter property of the data the panel is bound to. The constructor fills the lists and
 * bindings. Init must then be called to lock the two step pickers when EVDELIX.IsLegalInstrument
 * is true.
 */
namespace CbScaleConfiguration.Panel {
    using CbScaleConfiguration.Resource;
    using EVDELIX;
    using Resco.UIElements;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class ZeroPanel : UIUserPanel {
        private IContainer components;
        private UIGridPanel pGridZero;
        private UILabel pLblZ_Forz;
        private UIComboBox pComboZ_Forz;
        private UILabel pLblZ_Track;
        private UIComboBox pComboZ_track;
        private UILabel pLblF_Acce;
        private UILabel pLblAzzauto;
        private UIGridPanel uiGridPanel6;
        private UIComboBox pComboF_ACCE;
        private UISwitchButton pSwitchAzzauto;
        public UILabel pLblTitle;

        public ZeroPanel() {
            this.InitializeComponent();
            this.pComboZ_Forz.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
            this.pComboZ_Forz.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
            this.pComboZ_track.ListView.Font = new Font("Tahoma", 18f, FontStyle.Regular);
            this.pComboZ_track.ListView.SelectedFont = new Font("Tahoma", 18f, FontStyle.Regular);
            this.pComboF_ACCE.ListView.Font = new Font("Tahoma", 14f, FontStyle.Regular);
            this.pComboF_ACCE.ListView.SelectedFont = new Font("Tahoma", 14f, FontStyle.Regular);
            // Items show their Translated text, while the SelectedValue binding passes each item's
            // Value member to PARAM_F_ACCE.
            this.pComboF_ACCE.DataSource = new ComboResource[] { new ComboResource("ZERCAM", Resource.ZERCAM), new ComboResource("AUTOZ", Resource.AUTOZ), new ComboResource("MEMO", Resource.ZEROMEMO), new ComboResource("MEMO+AUTOZ", Resource.ZMEMOAUTO) };
            // The items are plain strings, so SelectedItem passes texts such as "1.5" to
            // PARAM_Z_FORZ and PARAM_Z_TRAC.
            this.pComboZ_Forz.DataSource = new string[] { "0", "0.5", "1", "1.5", "2", "3" };
            this.pComboZ_track.DataSource = new string[] { "0", "0.5", "1", "1.5", "2", "3" };
            this.pSwitchAzzauto.DataBindings.Add(new ElementBinding("Checked", "PARAM_AZZAUTO_BOOL", DataSourceUpdateMode.OnPropertyChanged, false));
        }

        /// <summary>
        /// The flag is read fresh on each call, so calling Init again after it changes re-enables
        /// the pickers.
        /// </summary>
        public void Init() {
            var isLegalInstrument = EVDELIX.IsLegalInstrument;
            this.pComboZ_track.Enabled = !isLegalInstrument;
            this.pComboZ_Forz.Enabled = !isLegalInstrument;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(ZeroPanel));
            this.pGridZero = new UIGridPanel();
            this.pLblZ_Forz = new UILabel();
            this.pComboZ_Forz = new UIComboBox();
            this.pLblZ_Track = new UILabel();
            this.pComboZ_track = new UIComboBox();
            this.pLblF_Acce = new UILabel();
            this.pLblAzzauto = new UILabel();
            this.uiGridPanel6 = new UIGridPanel();
            this.pComboF_ACCE = new UIComboBox();
            this.pSwitchAzzauto = new UISwitchButton();
            this.pLblTitle = new UILabel();
            this.SuspendLayout();
            // 
            // pGridZero
            // 
            this.pGridZero.Children.Add(this.pLblZ_Forz, 0, 0);
            this.pGridZero.Children.Add(this.pComboZ_Forz, 1, 0);
            this.pGridZero.Children.Add(this.pLblZ_Track, 0, 1);
            this.pGridZero.Children.Add(this.pComboZ_track, 1, 1);
            this.pGridZero.Children.Add(this.pLblF_Acce, 0, 2);
            this.pGridZero.Children.Add(this.pLblAzzauto, 0, 3);
            this.pGridZero.Children.Add(this.uiGridPanel6, 0, 9);
            this.pGridZero.Children.Add(this.pComboF_ACCE, 1, 2);
            this.pGridZero.Children.Add(this.pSwitchAzzauto, 1, 3);
            this.pGridZero.Columns.Add(new GridLinePosition(110D, GridLineValueType.Star, true));
            this.pGridZero.Columns.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.pGridZero.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 35, 0, 0, 640, 445);
            this.pGridZero.Name = "pGridZero";
            this.pGridZero.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.pGridZero.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.pGridZero.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.pGridZero.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            // 
            // pLblZ_Forz
            // 
            this.pLblZ_Forz.AutoSize = false;
            resources.ApplyResources(this.pLblZ_Forz, "pLblZ_Forz");
            this.pLblZ_Forz.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 111);
            this.pLblZ_Forz.Name = "pLblZ_Forz";
            this.pLblZ_Forz.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblZ_Forz.TextPadding = new Thickness(0, 0, 5, 0);
            // 
            // pComboZ_Forz
            // 
            this.pComboZ_Forz.BackColor = Color.Transparent;
            this.pComboZ_Forz.BorderColor = Color.Black;
            this.pComboZ_Forz.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_Z_FORZ", DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboZ_Forz.DisabledBackground.BackColor = Color.Gainsboro;
            this.pComboZ_Forz.DisabledBackground.BorderColor = Color.Transparent;
            this.pComboZ_Forz.DisabledBackground.BorderThickness = 0;
            this.pComboZ_Forz.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
            this.pComboZ_Forz.DisabledText.ForeColor = Color.Black;
            resources.ApplyResources(this.pComboZ_Forz, "pComboZ_Forz");
            this.pComboZ_Forz.ForeColor = Color.Black;
            this.pComboZ_Forz.IsFocusable = false;
            this.pComboZ_Forz.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 100);
            this.pComboZ_Forz.Name = "pComboZ_Forz";
            this.pComboZ_Forz.RoundedCornerRadius = 10;
            this.pComboZ_Forz.TabIndex = 1;
            // 
            // pLblZ_Track
            // 
            this.pLblZ_Track.AutoSize = false;
            resources.ApplyResources(this.pLblZ_Track, "pLblZ_Track");
            this.pLblZ_Track.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 110);
            this.pLblZ_Track.Name = "pLblZ_Track";
            this.pLblZ_Track.TabIndex = 2;
            this.pLblZ_Track.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblZ_Track.TextPadding = new Thickness(0, 0, 5, 0);
            // 
            // pComboZ_track
            // 
            this.pComboZ_track.BackColor = Color.Transparent;
            this.pComboZ_track.BorderColor = Color.Black;
            this.pComboZ_track.DataBindings.Add(new ElementBinding("SelectedItem", "PARAM_Z_TRAC", DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboZ_track.DisabledBackground.BackColor = Color.WhiteSmoke;
            this.pComboZ_track.DisabledBackground.BorderThickness = 0;
            this.pComboZ_track.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
            this.pComboZ_track.DisabledText.ForeColor = Color.Black;
            resources.ApplyResources(this.pComboZ_track, "pComboZ_track");
            this.pComboZ_track.ForeColor = Color.Black;
            this.pComboZ_track.IsFocusable = false;
            this.pComboZ_track.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 100);
            this.pComboZ_track.Name = "pComboZ_track";
            this.pComboZ_track.RoundedCornerRadius = 10;
            this.pComboZ_track.TabIndex = 3;
            // 
            // pLblF_Acce
            // 
            this.pLblF_Acce.AutoSize = false;
            resources.ApplyResources(this.pLblF_Acce, "pLblF_Acce");
            this.pLblF_Acce.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 110);
            this.pLblF_Acce.Name = "pLblF_Acce";
            this.pLblF_Acce.TabIndex = 4;
            this.pLblF_Acce.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblF_Acce.TextPadding = new Thickness(0, 0, 5, 0);
            // 
            // pLblAzzauto
            // 
            this.pLblAzzauto.AutoSize = false;
            resources.ApplyResources(this.pLblAzzauto, "pLblAzzauto");
            this.pLblAzzauto.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 335, 110);
            this.pLblAzzauto.Name = "pLblAzzauto";
            this.pLblAzzauto.TabIndex = 8;
            this.pLblAzzauto.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblAzzauto.TextPadding = new Thickness(0, 0, 5, 0);
            // 
            // uiGridPanel6
            // 
            this.uiGridPanel6.Columns.Add(new GridLinePosition(110D, GridLineValueType.Star, true));
            this.uiGridPanel6.Columns.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.uiGridPanel6.Name = "uiGridPanel6";
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.Rows.Add(new GridLinePosition(100D, GridLineValueType.Star, true));
            this.uiGridPanel6.TabIndex = 14;
            // 
            // pComboF_ACCE
            // 
            this.pComboF_ACCE.BackColor = Color.Transparent;
            this.pComboF_ACCE.BorderColor = Color.Black;
            this.pComboF_ACCE.DataBindings.Add(new ElementBinding("SelectedValue", "PARAM_F_ACCE", DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboF_ACCE.DataSourceMember = "(None)";
            this.pComboF_ACCE.DisabledBackground.BackColor = Color.Gainsboro;
            this.pComboF_ACCE.DisabledBackground.BorderThickness = 0;
            this.pComboF_ACCE.DisabledText.Font = new Font("Tahoma", 16f, FontStyle.Regular);
            this.pComboF_ACCE.DisabledText.ForeColor = Color.Black;
            this.pComboF_ACCE.DisplayMember = "Translated";
            resources.ApplyResources(this.pComboF_ACCE, "pComboF_ACCE");
            this.pComboF_ACCE.ForeColor = Color.Black;
            this.pComboF_ACCE.IsFocusable = false;
            this.pComboF_ACCE.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 294, 100);
            this.pComboF_ACCE.Name = "pComboF_ACCE";
            this.pComboF_ACCE.RoundedCornerRadius = 10;
            this.pComboF_ACCE.TabIndex = 3;
            this.pComboF_ACCE.ValueMember = "Value";
            // 
            // pSwitchAzzauto
            // 
            this.pSwitchAzzauto.IsFocusable = false;
            this.pSwitchAzzauto.Layout = new ElementLayout(HAlignment.Left, VAlignment.Center, 5, 0, -1, 0, 75, 24);
            this.pSwitchAzzauto.Name = "pSwitchAzzauto";
            this.pSwitchAzzauto.TabIndex = 15;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 1;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // ZeroPanel
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Children.Add(this.pGridZero);
            this.Children.Add(this.pLblTitle);
            this.Size = new Size(640, 480);
            this.ResumeLayout();
        }
    }
}
