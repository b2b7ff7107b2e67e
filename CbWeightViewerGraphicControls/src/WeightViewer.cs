/*
 * Declares a Windows Forms user control that offers the same weight-display configuration surface
 * as the Resco panel variant, but is built on UserControl. Write-only properties set placement,
 * size, font and colors for labels covering scale, range, minimum weight, weight type, standstill,
 * tare type, center zero, net, tare, tare1, tare2 and net weight unit. It adds picture box sizing
 * modes for the standstill, tare type and center zero items and an OnPaint override, and has no
 * text alignment or AutoColors members. All setters, event accessors and method bodies are empty,
 * so nothing assigned or subscribed is retained.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Resco.Drawing;

namespace CbWeightViewer.GraphicControls
{
    /// <summary>
    /// DesignTimeVisible(true) lets the designer offer this control for placement on forms.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    public class WeightViewer : UserControl
    {
        /// <summary>
        /// No range check is made, so zero or negative values are accepted without error, and the
        /// empty setter keeps nothing.
        /// </summary>
        public int RefreshTime { set { } }

        [Category("Scale")]
        public string ScaleInstanceName { set { } }

        [Category("Scale")]
        public System.Drawing.Point ScaleLabelLocation { set { } }

        [Category("Scale")]
        public System.Drawing.Size ScaleLabelSize { set { } }
      
        [Category("Scale")]
        public Font ScaleLabelFont { set { } }

        /// <summary>
        /// Without a Category attribute, this color is listed under the grid's default category
        /// instead of the Scale group.
        /// </summary>
        public Color ScaleLabelBackColor { set { } }
        
        public Color ScaleLabelForeColor { set { } }
       
        [Category("Range")]
        public System.Drawing.Point WRangeLabelLocation { set { } }
        
        [Category("Range")]
        public System.Drawing.Size WRangeLabelSize { set { } }
       
        [Category("Range")]
        public Font WRangeLabelFont { set { } }
        
        /// <summary>
        /// The range back color is uncategorized, unlike the range location, size and font above
        /// it.
        /// </summary>
        public Color WRangeLabelBackColor { set{} }
       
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
        
        /// <summary>
        /// PictureBoxSizeMode is the Windows Forms enumeration (Normal, StretchImage, AutoSize,
        /// CenterImage, Zoom) that decides how an image fits its box; the setter stores none of
        /// these.
        /// </summary>
        public PictureBoxSizeMode StandstillSizeMode { set { } }

        [Category("Tare type")]
        public System.Drawing.Point TareTypeLabelLocation { set { } }
        
        [Category("Tare type")]
        public System.Drawing.Size TareTypeLabelSize { set { } }
        
        public Color TareTypeLabelBackColor { set { } }
        
        /// <summary>
        /// Like the standstill mode, this sizing mode has no Category, so it does not appear in the
        /// Tare type group.
        /// </summary>
        public PictureBoxSizeMode TareTypeSizeMode { set { } }

        [Category("Center zero")]
        public System.Drawing.Point CenterZeroLabelLocation { set { } }
        
        [Category("Center zero")]
        public System.Drawing.Size CenterZeroLabelSize { set { } }
        
        public Color CenterZeroLabelBackColor { set{} }
        
        public PictureBoxSizeMode CenterZeroSizeMode { set { } }

        [Category("Net weight")]
        public System.Drawing.Point NetWeightLabelLocation { set { } }
       
        [Category("Net weight")]
        public System.Drawing.Size NetWeightLabelSize { set { } }
       
        [Category("Net weight")]
        public Font NetWeightLabelFont { set { } }
        
        /// <summary>
        /// In this control the net weight colors have no Category, unlike the panel variant, so
        /// they appear apart from the net weight location, size and font.
        /// </summary>
        public Color NetWeightForeColor { set { } }
        
        public Color NetWeightBackColor { set { } }

        [Category("Tare weight")]
        public System.Drawing.Point TareWeightLabelLocation { set { } }
       
        [Category("Tare weight")]
        public System.Drawing.Size TareWeightLabelSize { set { } }
       
        [Category("Tare weight")]
        public Font TareWeightLabelFont { set { } }
        
        public Color TareWeightForeColor { set { } }
        
        public Color TareWeightBackColor { set { } }

        [Category("Tare1 weight")]
        public System.Drawing.Point Tare1WeightLabelLocation { set { } }
       
        [Category("Tare1 weight")]
        public System.Drawing.Size Tare1WeightLabelSize { set { } }
       
        [Category("Tare1 weight")]
        public Font Tare1WeightLabelFont { set { } }
        
        public Color Tare1WeightForeColor { set { } }
        
        public Color Tare1WeightBackColor { set { } }

        [Category("Tare2 weight")]
        public System.Drawing.Point Tare2WeightLabelLocation { set { } }
       
        [Category("Tare2 weight")]
        public System.Drawing.Size Tare2WeightLabelSize { set { } }
       
        [Category("Tare2 weight")]
        public Font Tare2WeightLabelFont { set { } }
        
        public Color Tare2WeightForeColor { set { } }
        
        public Color Tare2WeightBackColor { set { } }

        /// <summary>
        /// DisplayTara is write-only and uncategorized; the assigned flag is not kept.
        /// </summary>
        public bool DisplayTara { set { } }

        /// <summary>
        /// None of the three net weight unit members has a Category attribute, so all of them fall
        /// under the grid's default category.
        /// </summary>
        public System.Drawing.Point NetWeightUnitLabelLocation { set { } }
        
        public System.Drawing.Size NetWeightUnitLabelSize { set { } }
        
        public Font NetWeightUnitLabelFont { set { } }

        /// <summary>
        /// Empty add and remove accessors mean any subscribed handler is dropped at once, so
        /// neither event ever reaches a listener.
        /// </summary>
        public event EventHandler MetroMenuOpened { add { } remove { } }
        public event EventHandler MetroMenuClosed { add { } remove { } }

        /// <summary>
        /// The override body is empty, so this method itself draws nothing onto the control's
        /// surface.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {  }
        protected override void Dispose(bool disposing) {  }
        /// <summary>
        /// Start and Stop have empty bodies, so no particular call order or pairing between them is
        /// needed.
        /// </summary>
        public void Start() { }
        public void Stop() {  }
    }
}
