/*
 * Shows live readings from one scale as a set of labels and status icons on a rounded panel. Start
 * checks the scale name, reads the resolution mode and gross symbol from configuration, and
 * enables pRefreshTimer. Each tick then calls refreshData, which takes one DisplayData snapshot
 * from pWeightService and pushes its fields into the child elements through the refreshImage,
 * refreshText, refreshTareType, refreshWeightType and refreshWRange helpers. Any failure falls
 * back to resetData. Colours come from the static ColorsSet theme through initColors, and holding
 * the scale-name button opens a menu with an event raised before and after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls.Drawing;
using PluginCbWeightViewer.GraphicControls;
using Resco.Drawing;
using Resco.UIElements;
using ScaleDefinition;
using RalneNia;

namespace CbWeightViewer.GraphicControls
{
    /// <summary>
    /// This panel polls a WeightService on a UI timer and mirrors its DisplayData into labels and
    /// icons. Each element is updated only when its value changes.
    /// </summary>
    public class UIWeightViewer : UIUserPanel
    {
        #region FIELDS
        #region PRIVATE
        /// <summary>
        /// Created once in the constructor and kept for the panel's lifetime. It carries the scale
        /// name behind ScaleInstanceName and the resolution mode set in Start, and its DisplayData
        /// is read once per tick.
        /// </summary>
        private WeightService pWeightService = null;
        /// <summary>
        /// Filled only by Start from Configuration.GrossSymbol. refreshWeightType shows it in place
        /// of the weight type "B".
        /// </summary>
        private string pGrossSymbol;
        /// <summary>
        /// Backing store for DisplayTara. Each tick passes it unchanged to GetTare and GetTareN.
        /// </summary>
        private bool pDisplayTara = false;
        #endregion // PRIVATE

        /// <summary>
        /// This is the refresh interval in milliseconds, applied to the timer in Start.
        /// </summary>
        private int pRefreshTime = 500;
        /// <summary>
        /// Besides steering initColors, this flag decides whether theme-change events are handled
        /// at all. It also arms the guard in the guarded ForeColor setters.
        /// </summary>
        private bool pAutoColors = true;
        #endregion // FIELDS

        #region CTOR

        /// <summary>
        /// The order matters here. InitializeComponent must create the child elements before
        /// resetData and initColors touch them. The service must exist before a parent form's
        /// designer code sets ScaleInstanceName, because that setter writes straight into
        /// pWeightService.
        /// </summary>
        public UIWeightViewer()
        {
            InitializeComponent();
            // Fills the shared ImageResources and TextResources tables that the refresh helpers
            // look up by key, such as "StandStill" or "MinWeight".
            WeightViewerFunction.LoadResources();
            pWeightService = new WeightService();
            // Only on the device are the designer's sample texts such as "123456789" and "W1"
            // cleared at construction. Elsewhere, for example in the designer, they stay visible
            // as a layout preview.
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                this.resetData();
            }

            // pAutoColors is still at its default of true here, so a new panel always starts with
            // the theme colours and a transparent background.
            initColors();
            // This is a static event, so it holds a reference to this panel until Dispose removes
            // the handler.
            AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged += this.currentColorSetChanged;
        }

        /// <summary>
        /// Runs whenever the global colour set changes, for every live panel that subscribed in its
        /// constructor.
        /// </summary>
        private void currentColorSetChanged(Object sender, EventArgs e)
        {
            // With AutoColors off, theme changes are ignored entirely.
            if (!pAutoColors) { return; }
            if (this.InvokeRequired)
            {
                // The delegate points back at this same method. The second pass finds
                // InvokeRequired false and falls through to initColors.
                EventHandler h = currentColorSetChanged;
                // The colour-set event may be raised off the UI thread. The handler re-enters
                // itself through Invoke so that initColors runs on the thread that owns the
                // control.
                this.Invoke(h, sender, e);
                return;
            }

            initColors();
        }

        /// <summary>
        /// Called from the constructor, from Start and from theme changes. It only reads the
        /// current theme and copies it into the elements, so calling it repeatedly is harmless.
        /// </summary>
        private void initColors()
        {
            // With AutoColors on, every text element takes the theme's weight-viewer colour and
            // the background becomes transparent.
            if (pAutoColors)
            {
                this.BackColor = Color.Transparent;

                // In C# each assignment in the chain passes on the assigned value, not what the
                // setter stored, so every target receives WeightViewerForeColor. The four guarded
                // setters skip the write when their label already shows the theme colour, which
                // leaves the same result.
                this.ForeColor = this.NetWeightForeColor = this.NetWeightUnitLabelForeColor = this.ScaleLabelForeColor = this.TareWeightForeColor =
                    this.Tare1WeightForeColor = this.Tare2WeightForeColor =
                        this.uiLabelMinWeight.ForeColor = this.uiLabelRange.ForeColor = this.uiLabelWeightType.ForeColor = ColorsSet.WeightViewerForeColor;

                // The transparent colour of the status icons follows the theme: white when the
                // theme asks for auto transparency, black otherwise.
                if (ColorsSet.WeightViewerImageAutoTransparent)
                {
                    this.uiImageStandStill.ImageTransparentColor = this.uiImageTareType.ImageTransparentColor =
                        this.uiImageZero.ImageTransparentColor = Color.White;
                }
                else
                {
                    this.uiImageStandStill.ImageTransparentColor = this.uiImageTareType.ImageTransparentColor =
                        this.uiImageZero.ImageTransparentColor = Color.Black;
                }
            }
            else
            {
                // With AutoColors off, only the three small status labels follow the panel's
                // ForeColor. All other colours stay as set through the properties.
                this.uiLabelMinWeight.ForeColor = this.uiLabelRange.ForeColor = this.uiLabelWeightType.ForeColor = this.ForeColor;
            }
        }

        /// <summary>
        /// Runs whenever RoundedCornerRadius changes, including the assignment of 10 in
        /// InitializeComponent.
        /// </summary>
        protected override void OnRoundedCornerRadiusChanged(ref Thickness padding)
        {
            base.OnRoundedCornerRadiusChanged(ref padding);
            // The panel's corner radius is copied to every small indicator and the name button so
            // they keep the same shape as the panel. The weight and tare labels are not included.
            this.uiLabelRange.RoundedCornerRadius = this.uiLabelWeightType.RoundedCornerRadius = this.uiImageTareType.RoundedCornerRadius =
                this.uiImageStandStill.RoundedCornerRadius = this.uiImageZero.RoundedCornerRadius = this.uiLabelMinWeight.RoundedCornerRadius =
                    this.uiLabelScaleName.RoundedCornerRadius = this.RoundedCornerRadius;
        }
        #endregion // CTOR

        #region DISPLAY PROPERTIES
        /// <summary>
        /// The value is not checked here. Start hands it to the refresh timer's Interval as is.
        /// </summary>
        public int RefreshTime
        {
            get { return pRefreshTime; }
            set { pRefreshTime = value; }
        }

        /// <summary>
        /// Changing this value does not repaint anything by itself. The new setting takes effect at
        /// the next Start, the next theme change, or the next call to a guarded ForeColor setter.
        /// </summary>
        public bool AutoColors
        {
            get { return pAutoColors; }
            set { pAutoColors = value; }
        }

        /// <summary>
        /// Start reads this value and checks it with EVDELIX.Scale.IsValidName, and each tick
        /// copies it back onto the name button.
        /// </summary>
        public string ScaleInstanceName
        {
            get { return pWeightService.ScaleInstance; }
            set
            {
                // Setting the name also shows it on the button at once, before any refresh tick.
                pWeightService.ScaleInstance = value;
                this.uiLabelScaleName.Text = value;
            }
        }

        /// <summary>
        /// This and the other layout, font and back-colour properties hold no state of their own.
        /// They read and write the child element directly, so the designer values and these
        /// properties always agree.
        /// </summary>
        public Point ScaleLabelLocation
        {
            get { return this.uiLabelScaleName.Location; }
            set { this.uiLabelScaleName.Location = value; }
        }

        public Size ScaleLabelSize
        {
            get { return this.uiLabelScaleName.Size; }
            set { this.uiLabelScaleName.Size = value; }
        }

        public System.Drawing.Font ScaleLabelFont
        {
            get { return this.uiLabelScaleName.Font; }
            set { this.uiLabelScaleName.Font = value; }
        }

        public Color ScaleLabelBackColor
        {
            get { return this.uiLabelScaleName.BackColor; }
            set { this.uiLabelScaleName.BackColor = value; }
        }

        public Color ScaleLabelForeColor
        {
            get { return this.uiLabelScaleName.ForeColor; }
            set { this.uiLabelScaleName.ForeColor = value; }
        }

        public Point WRangeLabelLocation
        {
            get { return this.uiLabelRange.Location; }
            set { this.uiLabelRange.Location = value; }
        }

        public Size WRangeLabelSize
        {
            get { return this.uiLabelRange.Size; }
            set { this.uiLabelRange.Size = value; }
        }

        public System.Drawing.Font WRangeLabelFont
        {
            get { return this.uiLabelRange.Font; }
            set { this.uiLabelRange.Font = value; }
        }

        public Color WRangeLabelBackColor
        {
            get { return this.uiLabelRange.BackColor; }
            set { this.uiLabelRange.BackColor = value; }
        }

        public Point MinWeightLabelLocation
        {
            get { return this.uiLabelMinWeight.Location; }
            set { this.uiLabelMinWeight.Location = value; }
        }

        public Size MinWeightLabelSize
        {
            get { return this.uiLabelMinWeight.Size; }
            set { this.uiLabelMinWeight.Size = value; }
        }

        public System.Drawing.Font MinWeightLabelFont
        {
            get { return this.uiLabelMinWeight.Font; }
            set { this.uiLabelMinWeight.Font = value; }
        }

        public Color MinWeightLabelBackColor
        {
            get { return this.uiLabelMinWeight.BackColor; }
            set { this.uiLabelMinWeight.BackColor = value; }
        }

        public Point WeightTypeLabelLocation
        {
            get { return this.uiLabelWeightType.Location; }
            set { this.uiLabelWeightType.Location = value; }
        }

        public Size WeightTypeLabelSize
        {
            get { return this.uiLabelWeightType.Size; }
            set { this.uiLabelWeightType.Size = value; }
        }

        public System.Drawing.Font WeightTypeLabelFont
        {
            get { return this.uiLabelWeightType.Font; }
            set { this.uiLabelWeightType.Font = value; }
        }

        public Color WeightTypeLabelBackColor
        {
            get { return this.uiLabelWeightType.BackColor; }
            set { this.uiLabelWeightType.BackColor = value; }
        }

        /// <summary>
        /// The standstill, tare-type and centre-zero elements are images, so they expose only
        /// location, size and back colour, with no font or text colour.
        /// </summary>
        public Point StandstillLabelLocation
        {
            get { return this.uiImageStandStill.Location; }
            set { this.uiImageStandStill.Location = value; }
        }

        public Size StandstillLabelSize
        {
            get { return this.uiImageStandStill.Size; }
            set { this.uiImageStandStill.Size = value; }
        }

        public Color StandstillLabelBackColor
        {
            get { return this.uiImageStandStill.BackColor; }
            set { this.uiImageStandStill.BackColor = value; }
        }

        public Point TareTypeLabelLocation
        {
            get { return this.uiImageTareType.Location; }
            set { this.uiImageTareType.Location = value; }
        }

        public Size TareTypeLabelSize
        {
            get { return this.uiImageTareType.Size; }
            set { this.uiImageTareType.Size = value; }
        }

        public Color TareTypeLabelBackColor
        {
            get { return this.uiImageTareType.BackColor; }
            set { this.uiImageTareType.BackColor = value; }
        }

        public Point CenterZeroLabelLocation
        {
            get { return this.uiImageZero.Location; }
            set { this.uiImageZero.Location = value; }
        }

        public Size CenterZeroLabelSize
        {
            get { return this.uiImageZero.Size; }
            set { this.uiImageZero.Size = value; }
        }

        public Color CenterZeroLabelBackColor
        {
            get { return this.uiImageZero.BackColor; }
            set { this.uiImageZero.BackColor = value; }
        }


        /// <summary>
        /// The alignment properties likewise pass straight through to the label's TextAlignment.
        /// </summary>
        public Alignment NetWeightTextAlignment
        {
            get { return uiLabelNetValue.TextAlignment; }
            set { uiLabelNetValue.TextAlignment = value; }
        }

        public Point NetWeightLabelLocation
        {
            get { return this.uiLabelNetValue.Location; }
            set { this.uiLabelNetValue.Location = value; }
        }

        public Size NetWeightLabelSize
        {
            get { return this.uiLabelNetValue.Size; }
            set { this.uiLabelNetValue.Size = value; }
        }

        public System.Drawing.Font NetWeightLabelFont
        {
            get { return this.uiLabelNetValue.Font; }
            set { this.uiLabelNetValue.Font = value; }
        }

        /// <summary>
        /// Once the label shows the theme colour, later assignments are dropped while AutoColors is
        /// on. For example, with a white theme and a white label, setting red does nothing. Turning
        /// AutoColors off first lets the value through.
        /// </summary>
        public Color NetWeightForeColor
        {
            get { return this.uiLabelNetValue.ForeColor; }
            set
            {
                // When AutoColors is on, a new colour is applied only if the label's current
                // colour differs from the theme colour.
                if (!pAutoColors || this.uiLabelNetValue.ForeColor != AdvUIControls.Drawing.ColorsSet.WeightViewerForeColor)
                {
                    this.uiLabelNetValue.ForeColor = value;
                }
            }
        }

        public Color NetWeightBackColor
        {
            get { return this.uiLabelNetValue.BackColor; }
            set { this.uiLabelNetValue.BackColor = value; }
        }

        public Alignment TareWeightTextAlignment
        {
            get { return uiLabelTare.TextAlignment; }
            set { uiLabelTare.TextAlignment = value; }
        }

        public Point TareWeightLabelLocation
        {
            get { return this.uiLabelTare.Location; }
            set { this.uiLabelTare.Location = value; }
        }

        public Size TareWeightLabelSize
        {
            get { return this.uiLabelTare.Size; }
            set { this.uiLabelTare.Size = value; }
        }

        public System.Drawing.Font TareWeightLabelFont
        {
            get { return this.uiLabelTare.Font; }
            set { this.uiLabelTare.Font = value; }
        }

        /// <summary>
        /// This uses the same AutoColors guard as NetWeightForeColor, applied to the main tare
        /// label.
        /// </summary>
        public Color TareWeightForeColor
        {
            get { return this.uiLabelTare.ForeColor; }
            set
            {
                if (!pAutoColors || this.uiLabelTare.ForeColor != ColorsSet.WeightViewerForeColor)
                {
                    this.uiLabelTare.ForeColor = value;
                }
            }
        }

        public Color TareWeightBackColor
        {
            get { return this.uiLabelTare.BackColor; }
            set { this.uiLabelTare.BackColor = value; }
        }

        public Alignment Tare1WeightTextAlignment
        {
            get { return uiLabelTare1.TextAlignment; }
            set { uiLabelTare1.TextAlignment = value; }
        }

        public Point Tare1WeightLabelLocation
        {
            get { return this.uiLabelTare1.Location; }
            set { this.uiLabelTare1.Location = value; }
        }

        public Size Tare1WeightLabelSize
        {
            get { return this.uiLabelTare1.Size; }
            set { this.uiLabelTare1.Size = value; }
        }

        public System.Drawing.Font Tare1WeightLabelFont
        {
            get { return this.uiLabelTare1.Font; }
            set { this.uiLabelTare1.Font = value; }
        }

        /// <summary>
        /// This uses the same guard, applied to the first extra tare label.
        /// </summary>
        public Color Tare1WeightForeColor
        {
            get { return this.uiLabelTare1.ForeColor; }
            set
            {
                if (!pAutoColors || this.uiLabelTare1.ForeColor != ColorsSet.WeightViewerForeColor)
                {
                    this.uiLabelTare1.ForeColor = value;
                }
            }
        }

        public Color Tare1WeightBackColor
        {
            get { return this.uiLabelTare1.BackColor; }
            set { this.uiLabelTare1.BackColor = value; }
        }

        public Alignment Tare2WeightTextAlignment
        {
            get { return uiLabelTare2.TextAlignment; }
            set { uiLabelTare2.TextAlignment = value; }
        }

        public Point Tare2WeightLabelLocation
        {
            get { return this.uiLabelTare2.Location; }
            set { this.uiLabelTare2.Location = value; }
        }

        public Size Tare2WeightLabelSize
        {
            get { return this.uiLabelTare2.Size; }
            set { this.uiLabelTare2.Size = value; }
        }

        public System.Drawing.Font Tare2WeightLabelFont
        {
            get { return this.uiLabelTare2.Font; }
            set { this.uiLabelTare2.Font = value; }
        }

        /// <summary>
        /// This uses the same guard, applied to the second extra tare label.
        /// </summary>
        public Color Tare2WeightForeColor
        {
            get { return this.uiLabelTare2.ForeColor; }
            set
            {
                if (!pAutoColors || this.uiLabelTare2.ForeColor != ColorsSet.WeightViewerForeColor)
                {
                    this.uiLabelTare2.ForeColor = value;
                }
            }
        }

        public Color Tare2WeightBackColor
        {
            get { return this.uiLabelTare2.BackColor; }
            set { this.uiLabelTare2.BackColor = value; }
        }

        /// <summary>
        /// This is passed to the tare formatting helpers on every refresh. A change shows on the
        /// next tick.
        /// </summary>
        public bool DisplayTara
        {
            get { return pDisplayTara; }
            set { pDisplayTara = value; }
        }

        public Point NetWeightUnitLabelLocation
        {
            get { return this.uiLabelNetUnit.Location; }
            set { this.uiLabelNetUnit.Location = value; }
        }

        public Size NetWeightUnitLabelSize
        {
            get { return this.uiLabelNetUnit.Size; }
            set { this.uiLabelNetUnit.Size = value; }
        }

        public System.Drawing.Font NetWeightUnitLabelFont
        {
            get { return this.uiLabelNetUnit.Font; }
            set { this.uiLabelNetUnit.Font = value; }
        }

        /// <summary>
        /// This uses the same guard, applied to the unit label. Because initColors writes this
        /// property, the unit text follows the theme along with the weight.
        /// </summary>
        public Color NetWeightUnitLabelForeColor
        {
            get { return this.uiLabelNetUnit.ForeColor; }
            set
            {
                if (!pAutoColors || this.uiLabelNetUnit.ForeColor != AdvUIControls.Drawing.ColorsSet.WeightViewerForeColor)
                {
                    this.uiLabelNetUnit.ForeColor = value;
                }
            }
        }

        public Alignment NetWeightUnitTextAlignment
        {
            get { return uiLabelNetUnit.TextAlignment; }
            set { uiLabelNetUnit.TextAlignment = value; }
        }
        #endregion // DISPLAY PROPERTIES

        #region PUBLIC
        /// <summary>
        /// initColors runs first so the theme is applied even when the scale name turns out to be
        /// invalid.
        /// </summary>
        public void Start()
        {
            // Because pAutoColors may have changed since construction, calling this here makes the
            // current setting take effect.
            initColors();
            // With an invalid scale name the panel shows placeholders and returns without enabling
            // the timer. A timer already running from an earlier Start is left as it is.
            if (!EVDELIX.Scale.IsValidName(this.ScaleInstanceName))
            {
                // The placeholder state here is the same one shown when a tick fails to read data.
                this.resetData();
                return;
            }
            // Resolution mode, gross symbol and interval are read only here. Changing RefreshTime
            // or the configuration later has no effect until Start is called again.
            pWeightService.HRFixMode = HRManager.HighResolution;
            pGrossSymbol = Configuration.GrossSymbol;
            // The interval is set before the timer is enabled, so the first tick after Start
            // already uses the new value.
            pRefreshTimer.Interval = pRefreshTime;
            pRefreshTimer.Enabled = true;
        }

        /// <summary>
        /// A later Start enables the timer again and re-reads the configuration and RefreshTime.
        /// </summary>
        public void Stop()
        {
            // Only the refresh timer stops. The last shown values remain on screen.
            pRefreshTimer.Enabled = false;
        }
        #endregion // PUBLIC

        #region PRIVATE IMPLEMENTATION
        /// <summary>
        /// The image is loaded from the shared resource table only when it is becoming visible and
        /// the element is empty. It is cleared only when it currently holds one. If the resource is
        /// missing, the element stays empty.
        /// </summary>
        private void refreshImage(string resourceName, UIImage item, bool visible)
        {
            // Both branches first check the element's current state. Repeated ticks with the same
            // flag then do no work: on the first true tick the image loads, and later true ticks
            // find it non-null and skip.
            if (visible)
            {
                if (item.Image == null)
                {
                    if (WeightViewerFunction.ImageResources.ContainsKey(resourceName))
                    {
                        item.Image = (Image)WeightViewerFunction.ImageResources[resourceName];
                    }
                }
            }
            else
            {
                if (item.Image != null)
                {
                    item.Image = null;
                }
            }
        }

        /// <summary>
        /// This works like refreshImage, but visibility is expressed through the label text: empty
        /// text means hidden. Text that is already set is not replaced.
        /// </summary>
        private void refreshText(string resourceName, UILabel item, bool visible)
        {
            // Here a label is treated as visible whenever its text is non-empty. Off the device
            // the designer text "MIN" therefore counts as already shown until a tick with the flag
            // false clears it.
            if (visible)
            {
                if (string.IsNullOrEmpty(item.Text))
                {
                    if (WeightViewerFunction.TextResources.ContainsKey(resourceName))
                    {
                        item.Text = WeightViewerFunction.TextResources[resourceName];
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    item.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Maps the tare type to an image resource: NONE clears the image, PT uses "PredTare", T
        /// uses "Tare" and P uses "TareP". Any tare type without a case here leaves the current
        /// image in place.
        /// </summary>
        private void refreshTareType(ScaleDefinition.TareTypeEnum tareType)
        {
            switch (tareType)
            {
                case ScaleDefinition.TareTypeEnum.NONE:
                    // The image is cleared only when one is set, so a run of NONE ticks causes no
                    // writes.
                    if (uiImageTareType.Image != null) { uiImageTareType.Image = null; }
                    break;

                case ScaleDefinition.TareTypeEnum.PT:
                    // When the resource is missing the method returns and the previous tare image
                    // stays on screen.
                    if (!WeightViewerFunction.ImageResources.ContainsKey("PredTare")) { return; }
                    // The compare is by reference against the cached resource image, so the image
                    // is reassigned only when the tare type changes.
                    if (uiImageTareType.Image != WeightViewerFunction.ImageResources["PredTare"])
                    {
                        uiImageTareType.Image = (Image)WeightViewerFunction.ImageResources["PredTare"];
                    }
                    break;

                case ScaleDefinition.TareTypeEnum.T:
                    if (!WeightViewerFunction.ImageResources.ContainsKey("Tare")) { return; }
                    if (uiImageTareType.Image != WeightViewerFunction.ImageResources["Tare"])
                    {
                        uiImageTareType.Image = (Image)WeightViewerFunction.ImageResources["Tare"];
                    }
                    break;

                case ScaleDefinition.TareTypeEnum.P:
                    // Unlike the PT and T cases, this case looks up "TareP" directly, with no
                    // ContainsKey check first.
                    if (uiImageTareType.Image != WeightViewerFunction.ImageResources["TareP"])
                    {
                        uiImageTareType.Image = (Image)WeightViewerFunction.ImageResources["TareP"];
                    }
                    break;
            }
        }

        /// <summary>
        /// This is called on each tick with data.WeightType, and also indirectly through resetData,
        /// which empties the label directly.
        /// </summary>
        private void refreshWeightType(string weightType)
        {
            // "B" is shown as the configured gross symbol. Any other weight type string is shown
            // unchanged.
            if (weightType == "B")
            {
                if (this.uiLabelWeightType.Text != pGrossSymbol)
                {
                    this.uiLabelWeightType.Text = pGrossSymbol;
                }
                return;
            }
            // Only a string that differs from the current text is written. A repeated weight type
            // such as "N" on every tick therefore writes the label once.
            if (this.uiLabelWeightType.Text != weightType)
            {
                this.uiLabelWeightType.Text = weightType;
            }
        }

        private void refreshWRange(ScaleDefinition.WRangeEnum wrange)
        {
            // A value outside NONE and W1–W3 leaves the range label as it was.
            switch (wrange)
            {
                case ScaleDefinition.WRangeEnum.NONE:
                    if (!string.IsNullOrEmpty(uiLabelRange.Text))
                    {
                        uiLabelRange.Text = string.Empty;
                    }
                    break;

                case ScaleDefinition.WRangeEnum.W1:
                    // The range texts come from Symbol.Range1, Range2 and Range3 and are compared
                    // by string value. A tick that repeats W2 therefore leaves the label
                    // untouched.
                    if (this.uiLabelRange.Text != Symbol.Range1)
                    {
                        this.uiLabelRange.Text = Symbol.Range1;
                    }
                    break;

                case ScaleDefinition.WRangeEnum.W2:
                    if (this.uiLabelRange.Text != Symbol.Range2)
                    {
                        this.uiLabelRange.Text = Symbol.Range2;
                    }
                    break;

                case ScaleDefinition.WRangeEnum.W3:
                    if (this.uiLabelRange.Text != Symbol.Range3)
                    {
                        this.uiLabelRange.Text = Symbol.Range3;
                    }
                    break;
            }
        }

        /// <summary>
        /// The bool returned by refreshData is ignored, because any failure has already been shown
        /// through resetData.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            refreshData();
        }

        /// <summary>
        /// This is also used as the error state by Start and refreshData.
        /// </summary>
        private void resetData()
        {
            // Passing false to the helpers clears an element only when it is set, and never
            // touches the resource tables.
            this.refreshImage("CenterZero", this.uiImageZero, false);
            this.refreshImage("StandStill", this.uiImageStandStill, false);
            this.refreshText("MinWeight", this.uiLabelMinWeight, false);
            // Dashes mark "no valid reading". The other fields are emptied rather than given
            // placeholders.
            this.uiLabelNetValue.Text = "--------";
            // Unlike the helpers, these texts are written without a change check. A run of failing
            // ticks therefore rewrites the same values each time.
            this.uiLabelNetUnit.Text = string.Empty;
            this.uiLabelTare.Text = string.Empty;
            this.uiLabelTare1.Text = string.Empty;
            this.uiLabelTare2.Text = string.Empty;
            this.uiLabelWeightType.Text = string.Empty;
            // NONE is the clearing case in both helpers: the tare icon is removed and the range
            // label is emptied.
            this.refreshTareType(ScaleDefinition.TareTypeEnum.NONE);
            this.refreshWRange(ScaleDefinition.WRangeEnum.NONE);

        }

        /// <summary>
        /// Any failure, whether no service, an exception from DisplayData or a null result, puts
        /// the panel into its reset state and returns false. The panel is never left with
        /// half-updated values.
        /// </summary>
        private bool refreshData()
        {
            if (pWeightService == null)
            {
                resetData();
                return false;
            }

            DisplayData data;
            try
            {
                // Any exception from the DisplayData getter is caught here and not rethrown. The
                // only sign of it is the dashed reset display, and the next tick simply tries
                // again.
                data = pWeightService.DisplayData;
            }
            catch (Exception)
            {
                this.resetData();
                return false;
            }

            // A null snapshot is treated the same as an exception.
            if (data == null)
            {
                resetData();
                return false;
            }

            // The centre-zero icon is shown or hidden directly from the snapshot's flag, using the
            // "CenterZero" image.
            this.refreshImage("CenterZero", this.uiImageZero, data.CenterZero);
            // Each label is written only when its text differs, to avoid redrawing every element
            // on every tick.
            if (this.uiLabelNetValue.Text != data.DisplayValue)
            {
                this.uiLabelNetValue.Text = data.DisplayValue;
            }
            if (this.uiLabelNetUnit.Text != data.DisplayUnit)
            {
                this.uiLabelNetUnit.Text = data.DisplayUnit;
            }
            // The snapshot's MinimunWeight flag decides whether the "MinWeight" resource text is
            // shown.
            this.refreshText("MinWeight", this.uiLabelMinWeight, data.MinimunWeight);
            this.refreshImage("StandStill", this.uiImageStandStill, data.Standstill);

            // All three tare labels use the same tare type and the DisplayTara flag. Only the
            // value differs: Tare, TarePT1 and TarePT2.
            string tara = WeightViewerFunction.GetTare(data.Tare, data.TareType, pDisplayTara);
            if (this.uiLabelTare.Text != tara)
            {
                this.uiLabelTare.Text = tara;
            }

            tara = WeightViewerFunction.GetTareN(data.TarePT1, data.TareType, pDisplayTara);
            if (this.uiLabelTare1.Text != tara)
            {
                this.uiLabelTare1.Text = tara;
            }

            tara = WeightViewerFunction.GetTareN(data.TarePT2, data.TareType, pDisplayTara);
            if (this.uiLabelTare2.Text != tara)
            {
                this.uiLabelTare2.Text = tara;
            }

            // The name label is re-synced on each tick in case it was changed other than through
            // ScaleInstanceName.
            if (this.uiLabelScaleName.Text != this.ScaleInstanceName)
            {
                this.uiLabelScaleName.Text = this.ScaleInstanceName;
            }

            // Tare type, weight type and range are applied last, after the weight values.
            this.refreshTareType(data.TareType);
            refreshWeightType(data.WeightType);
            this.refreshWRange(data.WRange);
            return true;
        }

        /// <summary>
        /// Each press re-enables timerClick. A release, or the tick itself, disables it again, so
        /// the timer runs only while the button is held.
        /// </summary>
        private void uiLabelScaleName_MouseDown(object sender, UIMouseEventArgs e)
        {
            // A long press is detected by holding for timerClick.Interval (5000 ms). A MouseUp
            // before then disables the timer, so nothing happens.
            timerClick.Enabled = true;
        }

        private void uiLabelScaleName_MouseUp(object sender, UIMouseEventArgs e)
        {
            timerClick.Enabled = false;
        }

        /// <summary>
        /// Because this runs as a timer tick, ShowMetroMenu is called on the UI thread that owns
        /// the panel.
        /// </summary>
        private void timerClick_Tick(object sender, EventArgs e)
        {
            // Listeners get MetroMenuOpened before ShowMetroMenu is called and MetroMenuClosed
            // after the call returns.
            onMetroMenuOpened();
            // The timer is disabled before the menu is shown, so the long press fires once and
            // does not repeat while the menu is up.
            timerClick.Enabled = false;
            EVDELIX.GraphicCommand.ShowMetroMenu();
            onMetroMenuClosed();
        }

        /// <summary>
        /// Both events are raised on the UI thread from the long-press tick, with this panel as the
        /// sender.
        /// </summary>
        public event EventHandler MetroMenuOpened;
        public event EventHandler MetroMenuClosed;
        /// <summary>
        /// If nobody has subscribed, raising the event does nothing.
        /// </summary>
        private void onMetroMenuOpened()
        {
            if (MetroMenuOpened != null) { MetroMenuOpened(this, EventArgs.Empty); }
        }
        private void onMetroMenuClosed()
        {
            if (MetroMenuClosed != null) { MetroMenuClosed(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Wired in InitializeComponent to the name button's Click, alongside MouseDown and
        /// MouseUp.
        /// </summary>
        private void uiLabelScaleName_Click(object sender, UIMouseEventArgs e)
        {
            // This forwards a tap on the scale-name button to the panel's own Click, so
            // subscribers to the panel see it too.
            base.OnClick(e);
        }
        #endregion // PRIVATE IMPLEMENTATION

        #region DESIGNER
        /// <summary>
        /// This is passed to Dispose only when it is set. The two timers are created in
        /// InitializeComponent without it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UIImage uiImageStandStill;
        private Resco.UIElements.UIImage uiImageTareType;
        private Resco.UIElements.UIImage uiImageZero;
        private Resco.UIElements.UILabel uiLabelWeightType;
        private Resco.UIElements.UILabel uiLabelMinWeight;
        private Resco.UIElements.UILabel uiLabelRange;
        private Resco.UIElements.UILabel uiLabelTare;
        private Resco.UIElements.UILabel uiLabelNetValue;
        private Resco.UIElements.UIButton uiLabelScaleName;
        private System.Windows.Forms.Timer pRefreshTimer;
        private Resco.UIElements.UILabel uiLabelTare1;
        private Resco.UIElements.UILabel uiLabelTare2;
        private Resco.UIElements.UILabel uiLabelNetUnit;
        private System.Windows.Forms.Timer timerClick;

        /// <summary>
        /// The handler is removed even when disposing is false. Removing it more than once does no
        /// harm, because removing a handler that is not attached has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This is removed before the base Dispose so the static colour-set event no longer
            // reaches a disposed control.
            AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged -= this.currentColorSetChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the twelve child elements, wires their events and sets the panel's size to 510 by
        /// 140. It also sets the sample texts "B", "MIN", "W1", "123456789", "kg" and the tare
        /// samples, which the constructor clears on the device through resetData. pRefreshTimer
        /// gets no interval here, because Start sets it. timerClick gets 5000 ms, which sets the
        /// length of the long press that opens the menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIWeightViewer));
            this.uiImageStandStill = new Resco.UIElements.UIImage();
            this.uiImageTareType = new Resco.UIElements.UIImage();
            this.uiImageZero = new Resco.UIElements.UIImage();
            this.uiLabelWeightType = new Resco.UIElements.UILabel();
            this.uiLabelMinWeight = new Resco.UIElements.UILabel();
            this.uiLabelRange = new Resco.UIElements.UILabel();
            this.uiLabelTare = new Resco.UIElements.UILabel();
            this.uiLabelNetValue = new Resco.UIElements.UILabel();
            this.uiLabelScaleName = new Resco.UIElements.UIButton();
            this.pRefreshTimer = new System.Windows.Forms.Timer();
            this.uiLabelTare1 = new Resco.UIElements.UILabel();
            this.uiLabelTare2 = new Resco.UIElements.UILabel();
            this.uiLabelNetUnit = new Resco.UIElements.UILabel();
            this.timerClick = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // uiImageStandStill
            // 
            this.uiImageStandStill.BorderThickness = 1;
            this.uiImageStandStill.Image = ((System.Drawing.Image)(resources.GetObject("uiImageStandStill.Image")));
            this.uiImageStandStill.ImageTransparentColor = System.Drawing.Color.White;
            this.uiImageStandStill.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 42, 0, 0, 0, 40, 40);
            this.uiImageStandStill.Name = "uiImageStandStill";
            this.uiImageStandStill.RoundedCornerRadius = 10;
            // 
            // uiImageTareType
            // 
            this.uiImageTareType.BorderThickness = 1;
            this.uiImageTareType.Image = ((System.Drawing.Image)(resources.GetObject("uiImageTareType.Image")));
            this.uiImageTareType.ImageTransparentColor = System.Drawing.Color.White;
            this.uiImageTareType.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 84, 0, 0, 40, 40);
            this.uiImageTareType.Name = "uiImageTareType";
            this.uiImageTareType.RoundedCornerRadius = 10;
            this.uiImageTareType.TabIndex = 1;
            // 
            // uiImageZero
            // 
            this.uiImageZero.BorderThickness = 1;
            this.uiImageZero.Image = ((System.Drawing.Image)(resources.GetObject("uiImageZero.Image")));
            this.uiImageZero.ImageTransparentColor = System.Drawing.Color.White;
            this.uiImageZero.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 42, 42, 0, 0, 40, 40);
            this.uiImageZero.Name = "uiImageZero";
            this.uiImageZero.RoundedCornerRadius = 10;
            this.uiImageZero.TabIndex = 2;
            // 
            // uiLabelWeightType
            // 
            this.uiLabelWeightType.AutoSize = false;
            this.uiLabelWeightType.BorderThickness = 1;
            this.uiLabelWeightType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiLabelWeightType.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 42, 0, 0, 40, 40);
            this.uiLabelWeightType.Name = "uiLabelWeightType";
            this.uiLabelWeightType.RoundedCornerRadius = 10;
            this.uiLabelWeightType.TabIndex = 3;
            this.uiLabelWeightType.Text = "B";
            this.uiLabelWeightType.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelMinWeight
            // 
            this.uiLabelMinWeight.AutoSize = false;
            this.uiLabelMinWeight.BorderThickness = 1;
            this.uiLabelMinWeight.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiLabelMinWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 42, 84, 0, 0, 40, 40);
            this.uiLabelMinWeight.Name = "uiLabelMinWeight";
            this.uiLabelMinWeight.RoundedCornerRadius = 10;
            this.uiLabelMinWeight.TabIndex = 4;
            this.uiLabelMinWeight.Text = "MIN";
            this.uiLabelMinWeight.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelRange
            // 
            this.uiLabelRange.AutoSize = false;
            this.uiLabelRange.BorderThickness = 1;
            this.uiLabelRange.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiLabelRange.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 40, 40);
            this.uiLabelRange.Name = "uiLabelRange";
            this.uiLabelRange.RoundedCornerRadius = 10;
            this.uiLabelRange.TabIndex = 5;
            this.uiLabelRange.Text = "W1";
            this.uiLabelRange.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // uiLabelTare
            // 
            this.uiLabelTare.AutoSize = false;
            this.uiLabelTare.Font = new System.Drawing.Font("Tahoma", 23F, System.Drawing.FontStyle.Bold);
            this.uiLabelTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 131, 0, 5, 0, 366, 42);
            this.uiLabelTare.Name = "uiLabelTare";
            this.uiLabelTare.TabIndex = 6;
            this.uiLabelTare.Text = "PT 123456789 kg";
            this.uiLabelTare.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // uiLabelNetValue
            // 
            this.uiLabelNetValue.AutoSize = false;
            this.uiLabelNetValue.Font = new System.Drawing.Font("Tahoma", 37F, System.Drawing.FontStyle.Bold);
            this.uiLabelNetValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 89, 67, 0, 0, 360, 65);
            this.uiLabelNetValue.Name = "uiLabelNetValue";
            this.uiLabelNetValue.TabIndex = 7;
            this.uiLabelNetValue.Text = "123456789";
            this.uiLabelNetValue.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // uiLabelScaleName
            // 
            this.uiLabelScaleName.BackColor = System.Drawing.Color.Transparent;
            this.uiLabelScaleName.FocusedBackground.BorderThickness = -1;
            this.uiLabelScaleName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiLabelScaleName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 84, 0, 378, 0, 40, 40);
            this.uiLabelScaleName.Name = "uiLabelScaleName";
            this.uiLabelScaleName.RoundedCornerRadius = 10;
            this.uiLabelScaleName.TabIndex = 8;
            this.uiLabelScaleName.TabStop = false;
            this.uiLabelScaleName.Text = "A";
            this.uiLabelScaleName.MouseDown += new Resco.UIElements.UIMouseEventHandler(this.uiLabelScaleName_MouseDown);
            this.uiLabelScaleName.Click += new Resco.UIElements.UIMouseEventHandler(this.uiLabelScaleName_Click);
            this.uiLabelScaleName.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiLabelScaleName_MouseUp);
            // 
            // pRefreshTimer
            // 
            this.pRefreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // uiLabelTare1
            // 
            this.uiLabelTare1.AutoSize = false;
            this.uiLabelTare1.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.uiLabelTare1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 131, 40, 0, 0, 170, 27);
            this.uiLabelTare1.Name = "uiLabelTare1";
            this.uiLabelTare1.TabIndex = 9;
            this.uiLabelTare1.Text = "PT 123456789 kg";
            this.uiLabelTare1.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // uiLabelTare2
            // 
            this.uiLabelTare2.AutoSize = false;
            this.uiLabelTare2.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.uiLabelTare2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 327, 40, 0, 0, 170, 27);
            this.uiLabelTare2.Name = "uiLabelTare2";
            this.uiLabelTare2.TabIndex = 10;
            this.uiLabelTare2.Text = "PT 123456789 kg";
            this.uiLabelTare2.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // uiLabelNetUnit
            // 
            this.uiLabelNetUnit.AutoSize = false;
            this.uiLabelNetUnit.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.uiLabelNetUnit.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 449, 84, 0, 0, 48, 48);
            this.uiLabelNetUnit.Name = "uiLabelNetUnit";
            this.uiLabelNetUnit.TabIndex = 7;
            this.uiLabelNetUnit.Text = "kg";
            this.uiLabelNetUnit.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            // 
            // timerClick
            // 
            this.timerClick.Interval = 5000;
            this.timerClick.Tick += new System.EventHandler(this.timerClick_Tick);
            // 
            // UIWeightViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderColor = System.Drawing.Color.White;
            this.BorderThickness = 1;
            this.Children.Add(this.uiImageStandStill);
            this.Children.Add(this.uiImageTareType);
            this.Children.Add(this.uiImageZero);
            this.Children.Add(this.uiLabelWeightType);
            this.Children.Add(this.uiLabelMinWeight);
            this.Children.Add(this.uiLabelRange);
            this.Children.Add(this.uiLabelTare);
            this.Children.Add(this.uiLabelNetValue);
            this.Children.Add(this.uiLabelTare1);
            this.Children.Add(this.uiLabelTare2);
            this.Children.Add(this.uiLabelNetUnit);
            this.Children.Add(this.uiLabelScaleName);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(510, 140);
            this.ResumeLayout();
        }
        #endregion // DESIGNER
    }
}
