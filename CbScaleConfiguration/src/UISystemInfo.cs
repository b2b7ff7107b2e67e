/*
 * Displays a read-only summary of the device: software, patch and BSP versions, the Ethernet IP
 * address and the MAC address. The constructor builds the layout and then fills each value label
 * once from VersionManager and Network.NetInfo. The values are not refreshed while the form stays
 * open. The layout is a bordered grid with a caption row above a uniform grid of name/value label
 * pairs. The close button at the bottom closes the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Resco.Drawing;
using Network;
using ScaleDefinition;
using TelriVan;
using CaldaRel;
namespace CbScaleConfiguration
{
    /// <summary>
    /// 系统信息窗口
    /// </summary>
    internal class UISystemInfo : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UILabel uiLabelIP;
        private Resco.UIElements.UILabel uiLabelIPValue;
        private Resco.UIElements.UILabel uiLabelSoftware;
        private Resco.UIElements.UILabel uiLabelSoftwareValue;
        private Resco.UIElements.UILabel uiLabelPatch;
        private Resco.UIElements.UILabel uiLabelPatchValue;
        private Resco.UIElements.UILabel uiLabelBSP;
        private Resco.UIElements.UILabel uiLabelBSPValue;

        private Resco.UIElements.UILabel pLblMAC;
        private Resco.UIElements.UILabel pLblMACValue;
        private Resco.UIElements.UILabel uiLabelCaption;
        private Resco.UIElements.UIButton pBtnClose;


        /// <summary>
        /// 系统信息窗口
        /// </summary>
        public UISystemInfo()
        {
            // The labels are created inside InitializeComponent, so it must run before any Text
            // assignment below or those fields would still be null.
            InitializeComponent();
            // 获取软件版本
            this.uiLabelBSPValue.Text = VersionManager.BSPInfo;
            this.uiLabelPatchValue.Text = VersionManager.PatchVersion;
            this.uiLabelSoftwareValue.Text = VersionManager.SoftwareInfo;

            //获取IP
            this.uiLabelIPValue.Text = Network.NetInfo.GetEthIpAddress();

            // The MAC address, like the IP address above, is read only at construction time.
            this.pLblMACValue.Text = Network.NetInfo.GetEthMAC();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The uniform grid has Rows = 5 and ten labels added in name-then-value order, so each row
        /// pairs a caption with its value. Reordering the Children.Add calls would misalign the
        /// pairs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UISystemInfo));
            this.uiElementPanelControl = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiLabelIP = new Resco.UIElements.UILabel();
            this.uiLabelIPValue = new Resco.UIElements.UILabel();
            this.uiLabelSoftware = new Resco.UIElements.UILabel();
            this.uiLabelSoftwareValue = new Resco.UIElements.UILabel();
            this.uiLabelPatch = new Resco.UIElements.UILabel();
            this.uiLabelPatchValue = new Resco.UIElements.UILabel();
            this.uiLabelBSP = new Resco.UIElements.UILabel();
            this.uiLabelBSPValue = new Resco.UIElements.UILabel();
            this.pLblMAC = new Resco.UIElements.UILabel();
            this.pLblMACValue = new Resco.UIElements.UILabel();
            this.uiLabelCaption = new Resco.UIElements.UILabel();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
            this.uiElementPanelControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Children.Add(this.pBtnClose);
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiLabelCaption, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 70, 630, 405);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(15D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 6;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.uiLabelIP);
            this.uiUniformGrid1.Children.Add(this.uiLabelIPValue);
            this.uiUniformGrid1.Children.Add(this.uiLabelSoftware);
            this.uiUniformGrid1.Children.Add(this.uiLabelSoftwareValue);
            this.uiUniformGrid1.Children.Add(this.uiLabelPatch);
            this.uiUniformGrid1.Children.Add(this.uiLabelPatchValue);
            this.uiUniformGrid1.Children.Add(this.uiLabelBSP);
            this.uiUniformGrid1.Children.Add(this.uiLabelBSPValue);
            this.uiUniformGrid1.Children.Add(this.pLblMAC);
            this.uiUniformGrid1.Children.Add(this.pLblMACValue);
            this.uiUniformGrid1.Font = null;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 345);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 5;
            // 
            // uiLabelIP
            // 
            this.uiLabelIP.AutoSize = false;
            resources.ApplyResources(this.uiLabelIP, "uiLabelIP");
            this.uiLabelIP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 69);
            this.uiLabelIP.Name = "uiLabelIP";
            this.uiLabelIP.RoundedCornerRadius = 10;
            this.uiLabelIP.TabIndex = 6;
            this.uiLabelIP.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.uiLabelIP.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // uiLabelIPValue
            // 
            this.uiLabelIPValue.AutoSize = false;
            this.uiLabelIPValue.BorderColor = System.Drawing.Color.Black;
            this.uiLabelIPValue.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelIPValue, "uiLabelIPValue");
            this.uiLabelIPValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 59);
            this.uiLabelIPValue.Name = "uiLabelIPValue";
            this.uiLabelIPValue.RoundedCornerRadius = 10;
            this.uiLabelIPValue.TabIndex = 7;
            this.uiLabelIPValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabelIPValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiLabelSoftware
            // 
            this.uiLabelSoftware.AutoSize = false;
            resources.ApplyResources(this.uiLabelSoftware, "uiLabelSoftware");
            this.uiLabelSoftware.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 69);
            this.uiLabelSoftware.Name = "uiLabelSoftware";
            this.uiLabelSoftware.RoundedCornerRadius = 10;
            this.uiLabelSoftware.TabIndex = 4;
            this.uiLabelSoftware.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.uiLabelSoftware.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // uiLabelSoftwareValue
            // 
            this.uiLabelSoftwareValue.AutoSize = false;
            this.uiLabelSoftwareValue.BorderColor = System.Drawing.Color.Black;
            this.uiLabelSoftwareValue.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelSoftwareValue, "uiLabelSoftwareValue");
            this.uiLabelSoftwareValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 59);
            this.uiLabelSoftwareValue.Name = "uiLabelSoftwareValue";
            this.uiLabelSoftwareValue.RoundedCornerRadius = 10;
            this.uiLabelSoftwareValue.TabIndex = 5;
            this.uiLabelSoftwareValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabelSoftwareValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiLabelPatch
            // 
            this.uiLabelPatch.AutoSize = false;
            resources.ApplyResources(this.uiLabelPatch, "uiLabelPatch");
            this.uiLabelPatch.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 69);
            this.uiLabelPatch.Name = "uiLabelPatch";
            this.uiLabelPatch.RoundedCornerRadius = 10;
            this.uiLabelPatch.TabIndex = 2;
            this.uiLabelPatch.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.uiLabelPatch.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // uiLabelPatchValue
            // 
            this.uiLabelPatchValue.AutoSize = false;
            this.uiLabelPatchValue.BorderColor = System.Drawing.Color.Black;
            this.uiLabelPatchValue.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelPatchValue, "uiLabelPatchValue");
            this.uiLabelPatchValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 59);
            this.uiLabelPatchValue.Name = "uiLabelPatchValue";
            this.uiLabelPatchValue.RoundedCornerRadius = 10;
            this.uiLabelPatchValue.TabIndex = 3;
            this.uiLabelPatchValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabelPatchValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiLabelBSP
            // 
            this.uiLabelBSP.AutoSize = false;
            resources.ApplyResources(this.uiLabelBSP, "uiLabelBSP");
            this.uiLabelBSP.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 69);
            this.uiLabelBSP.Name = "uiLabelBSP";
            this.uiLabelBSP.RoundedCornerRadius = 10;
            this.uiLabelBSP.TabIndex = 8;
            this.uiLabelBSP.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.uiLabelBSP.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // uiLabelBSPValue
            // 
            this.uiLabelBSPValue.AutoSize = false;
            this.uiLabelBSPValue.BorderColor = System.Drawing.Color.Black;
            this.uiLabelBSPValue.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelBSPValue, "uiLabelBSPValue");
            this.uiLabelBSPValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 59);
            this.uiLabelBSPValue.Name = "uiLabelBSPValue";
            this.uiLabelBSPValue.RoundedCornerRadius = 10;
            this.uiLabelBSPValue.TabIndex = 1;
            this.uiLabelBSPValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabelBSPValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // pLblMAC
            // 
            this.pLblMAC.AutoSize = false;
            resources.ApplyResources(this.pLblMAC, "pLblMAC");
            this.pLblMAC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 69);
            this.pLblMAC.Name = "pLblMAC";
            this.pLblMAC.RoundedCornerRadius = 10;
            this.pLblMAC.TabIndex = 6;
            this.pLblMAC.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblMAC.TextPadding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            // 
            // pLblMACValue
            // 
            this.pLblMACValue.AutoSize = false;
            this.pLblMACValue.BorderColor = System.Drawing.Color.Black;
            this.pLblMACValue.BorderThickness = 1;
            resources.ApplyResources(this.pLblMACValue, "pLblMACValue");
            this.pLblMACValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 301, 59);
            this.pLblMACValue.Name = "pLblMACValue";
            this.pLblMACValue.RoundedCornerRadius = 10;
            this.pLblMACValue.TabIndex = 6;
            this.pLblMACValue.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.pLblMACValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCaption, "uiLabelCaption");
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 41);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.RoundedCornerRadius = 10;
            this.uiLabelCaption.TabIndex = 5;
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TabIndex = 7;
            this.pBtnClose.TextImageSpacing = 5;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // UISystemInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UISystemInfo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
