/*
 * Declares a panel control for the Resco UI element framework that exposes a designer-facing
 * surface for a weight display. Write-only properties set location, size, font, colors and text
 * alignment for a series of labels, alongside a refresh time, a scale instance name, an
 * automatic-colors switch and two menu events. Every setter, event accessor and method body in the
 * class is empty, so assigned values, subscribed handlers and Start/Stop calls leave no state
 * behind, and no call order is required. The Category attributes only shape how a property grid
 * groups these members and carry no runtime behavior.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Resco.Drawing;
using Resco.UIElements;

namespace CbWeightViewer.GraphicControls
{
    /// <summary>
    /// DesignTimeVisible(true) lets designers list this panel as a component that can be placed on
    /// a form.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    public class UIWeightViewer : UIUserPanel
    {
        /// <summary>
        /// With no getter, nothing can read this value back, and the empty setter keeps nothing.
        /// </summary>
        public bool AutoColors { set { } }
        /// <summary>
        /// No range is checked, so zero or negative values are accepted without error.
        /// </summary>
        public int RefreshTime { set { } }
        /// <summary>
        /// Category names are matched as exact strings, so each member tagged "Scale" lands in one
        /// shared group in the property grid.
        /// </summary>
        [Category("Scale")]
        public string ScaleInstanceName { set { } }
        [Category("Scale")]
        public System.Drawing.Point ScaleLabelLocation { set { } }
        [Category("Scale")]
        public System.Drawing.Size ScaleLabelSize { set { } }
        [Category("Scale")]
        public Font ScaleLabelFont { set { } }
        /// <summary>
        /// This property has no Category attribute, so a property grid lists it under its default
        /// category rather than beside the other Scale members.
        /// </summary>
        public Color ScaleLabelBackColor { set { } }
        public Color ScaleLabelForeColor { set { } }

        [Category("Range")]
        public System.Drawing.Point WRangeLabelLocation { set { } }
        [Category("Range")]
        public System.Drawing.Size WRangeLabelSize { set { } }
        [Category("Range")]
        public Font WRangeLabelFont { set { } }
        public Color WRangeLabelBackColor { set { } }

        /// <summary>
        /// The category text appears identically on all three of its uses; changing only one copy
        /// would split the group in the grid.
        /// </summary>
        [Category("Minimun weight")]
        public System.Drawing.Point MinWeightLabelLocation { set { } }
        [Category("Minimun weight")]
        public System.Drawing.Size MinWeightLabelSize { set { } }
        [Category("Minimun weight")]
        public Font MinWeightLabelFont { set { } }
        public Color MinWeightLabelBackColor { set { } }

        [Category("Weight type")]
        public System.Drawing.Point WeightTypeLabelLocation { set { } }
        [Category("Weight type")]
        public System.Drawing.Size WeightTypeLabelSize { set { } }
        [Category("Weight type")]
        public Font WeightTypeLabelFont { set { } }
        public Color WeightTypeLabelBackColor { set { } }
        

        [Category("Standstill")]
        public System.Drawing.Point StandstillLabelLocation { set { } }
        [Category("Standstill")]
        public System.Drawing.Size StandstillLabelSize { set { } }
        public Color StandstillLabelBackColor { set { } }
       

        [Category("Tare type")]
        public System.Drawing.Point TareTypeLabelLocation { set { } }
        [Category("Tare type")]
        public System.Drawing.Size TareTypeLabelSize { set { } }
        public Color TareTypeLabelBackColor { set { } }
        

        [Category("Center zero")]
        public System.Drawing.Point CenterZeroLabelLocation { set { } }
        [Category("Center zero")]
        public System.Drawing.Size CenterZeroLabelSize { set { } }
        public Color CenterZeroLabelBackColor { set { } }

        /// <summary>
        /// This alignment property carries no Category, so it is shown apart from the net weight
        /// location, size, font and colors below it.
        /// </summary>
        public Alignment NetWeightTextAlignment { set { } }
        [Category("Net weight")]
        public System.Drawing.Point NetWeightLabelLocation { set { } }
        [Category("Net weight")]
        public System.Drawing.Size NetWeightLabelSize { set { } }
        [Category("Net weight")]
        public Font NetWeightLabelFont { set { } }
        /// <summary>
        /// Unlike the Range through Center zero groups, the net weight colors carry the Category
        /// attribute, so they sit with their location, size and font.
        /// </summary>
        [Category("Net weight")]
        public Color NetWeightForeColor { set { } }
        [Category("Net weight")]
        public Color NetWeightBackColor { set { } }

        public Alignment TareWeightTextAlignment { set { } }
        [Category("Tare weight")]
        public System.Drawing.Point TareWeightLabelLocation { set { } }
        [Category("Tare weight")]
        public System.Drawing.Size TareWeightLabelSize { set { } }
        [Category("Tare weight")]
        public Font TareWeightLabelFont { set { } }
        [Category("Tare weight")]
        public Color TareWeightForeColor { set { } }
        [Category("Tare weight")]
        public Color TareWeightBackColor { set { } }

        public Alignment Tare1WeightTextAlignment { set { } }
        [Category("Tare1 weight")]
        public System.Drawing.Point Tare1WeightLabelLocation { set { } }
        [Category("Tare1 weight")]
        public System.Drawing.Size Tare1WeightLabelSize { set { } }
        [Category("Tare1 weight")]
        public Font Tare1WeightLabelFont { set { } }
        [Category("Tare1 weight")]
        public Color Tare1WeightForeColor { set { } }
        [Category("Tare1 weight")]
        public Color Tare1WeightBackColor { set { } }

        public Alignment Tare2WeightTextAlignment { set { } }
        [Category("Tare2 weight")]
        public System.Drawing.Point Tare2WeightLabelLocation { set { } }
        [Category("Tare2 weight")]
        public System.Drawing.Size Tare2WeightLabelSize { set { } }
        [Category("Tare2 weight")]
        public Font Tare2WeightLabelFont { set { } }
        [Category("Tare2 weight")]
        public Color Tare2WeightForeColor { set { } }
        [Category("Tare2 weight")]
        public Color Tare2WeightBackColor { set { } }

        /// <summary>
        /// This property is uncategorized and write-only; the value assigned here is not stored.
        /// </summary>
        public bool DisplayTara { set { } }

        [Category("Net weight unit")]
        public System.Drawing.Point NetWeightUnitLabelLocation { set { } }
        [Category("Net weight unit")]
        public System.Drawing.Size NetWeightUnitLabelSize { set { } }
        [Category("Net weight unit")]
        public Font NetWeightUnitLabelFont { set { } }
        /// <summary>
        /// The net weight unit color and alignment lack the Category that the unit's location, size
        /// and font have.
        /// </summary>
        public Color NetWeightUnitLabelForeColor { set { } }
        public Alignment NetWeightUnitTextAlignment { set { } }
        /// <summary>
        /// Because the add and remove accessors are empty, a handler attached with += is not kept,
        /// so it is never invoked from this class.
        /// </summary>
        public event EventHandler MetroMenuOpened{add{} remove{}}
        public event EventHandler MetroMenuClosed{add{} remove{}}

        /// <summary>
        /// Start and Stop have empty bodies, so calling them in any order, or repeatedly, changes
        /// nothing here.
        /// </summary>
        public void Start() { } 
        public void Stop() {  }
        protected override void Dispose(bool disposing) { }
        /// <summary>
        /// The radius arrives by ref, so an override could rewrite the caller's value; this body
        /// leaves it exactly as passed.
        /// </summary>
        protected override void OnRoundedCornerRadiusChanged(ref Thickness radius) {  }
    }
}
