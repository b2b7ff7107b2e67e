using System.Windows.Forms;
using System.Drawing;
using Resco.UIElements;
using Path;
using Resco.UIElements.CF3;
using Log;
using ManagedFramework.Sys;
using ManagedFramework.Protocol;
using ManagedFramework.Utility;

namespace MemoryDevices
{
    partial class MemoryDevicesPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

           #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemoryDevicesPanel));
            this.uiUniformGrid = new Resco.UIElements.UIUniformGrid();
            this.uiButtonNandFlash = new AccessLvl.AdvUIButton();
            this.uiButtonStorageCard = new AccessLvl.AdvUIButton();
            this.uiButtonHD1 = new AccessLvl.AdvUIButton();
            this.uiButtonHD2 = new AccessLvl.AdvUIButton();
            this.SuspendLayout();
            // 
            // uiUniformGrid
            // 
            this.uiUniformGrid.Children.Add(this.uiButtonNandFlash);
            this.uiUniformGrid.Children.Add(this.uiButtonStorageCard);
            this.uiUniformGrid.Children.Add(this.uiButtonHD1);
            this.uiUniformGrid.Children.Add(this.uiButtonHD2);
            this.uiUniformGrid.Columns = 4;
            this.uiUniformGrid.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 624, 54);
            this.uiUniformGrid.Name = "uiUniformGrid";
            this.uiUniformGrid.Rows = 1;
            // 
            // uiButtonNandFlash
            // 
            this.uiButtonNandFlash.AutoColors = true;
            this.uiButtonNandFlash.BorderThickness = 0;
            this.uiButtonNandFlash.DisabledBackground.BorderThickness = 0;
            this.uiButtonNandFlash.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNandFlash.DisabledImage.Image")));
            this.uiButtonNandFlash.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonNandFlash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonNandFlash.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNandFlash.Image")));
            this.uiButtonNandFlash.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonNandFlash.IsFocusable = false;
            this.uiButtonNandFlash.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 156, 54);
            this.uiButtonNandFlash.Name = "uiButtonNandFlash";
            this.uiButtonNandFlash.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonNandFlash.RoundedCornerRadius = 10;
            this.uiButtonNandFlash.TabIndex = 1;
            this.uiButtonNandFlash.Text = "Nand flash";
            this.uiButtonNandFlash.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNandFlash_Click);
            // 
            // uiButtonStorageCard
            // 
            this.uiButtonStorageCard.AutoColors = true;
            this.uiButtonStorageCard.BorderThickness = 0;
            this.uiButtonStorageCard.DisabledBackground.BorderThickness = 0;
            this.uiButtonStorageCard.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonStorageCard.DisabledImage.Image")));
            this.uiButtonStorageCard.Enabled = false;
            this.uiButtonStorageCard.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonStorageCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonStorageCard.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonStorageCard.Image")));
            this.uiButtonStorageCard.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonStorageCard.IsFocusable = false;
            this.uiButtonStorageCard.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 156, 54);
            this.uiButtonStorageCard.Name = "uiButtonStorageCard";
            this.uiButtonStorageCard.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonStorageCard.RoundedCornerRadius = 10;
            this.uiButtonStorageCard.TabIndex = 1;
            this.uiButtonStorageCard.Text = "SD";
            this.uiButtonStorageCard.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonStorageCard_Click);
            // 
            // uiButtonHD1
            // 
            this.uiButtonHD1.AutoColors = true;
            this.uiButtonHD1.BorderThickness = 0;
            this.uiButtonHD1.DisabledBackground.BorderThickness = 0;
            this.uiButtonHD1.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonHD1.DisabledImage.Image")));
            this.uiButtonHD1.Enabled = false;
            this.uiButtonHD1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonHD1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonHD1.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonHD1.Image")));
            this.uiButtonHD1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonHD1.IsFocusable = false;
            this.uiButtonHD1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 156, 54);
            this.uiButtonHD1.Name = "uiButtonHD1";
            this.uiButtonHD1.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonHD1.RoundedCornerRadius = 10;
            this.uiButtonHD1.TabIndex = 1;
            this.uiButtonHD1.Text = "HD 1";
            this.uiButtonHD1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonHD1_Click);
            // 
            // uiButtonHD2
            // 
            this.uiButtonHD2.AutoColors = true;
            this.uiButtonHD2.BorderThickness = 0;
            this.uiButtonHD2.DisabledBackground.BorderThickness = 0;
            this.uiButtonHD2.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonHD2.DisabledImage.Image")));
            this.uiButtonHD2.Enabled = false;
            this.uiButtonHD2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonHD2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonHD2.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonHD2.Image")));
            this.uiButtonHD2.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonHD2.IsFocusable = false;
            this.uiButtonHD2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 156, 54);
            this.uiButtonHD2.Name = "uiButtonHD2";
            this.uiButtonHD2.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonHD2.RoundedCornerRadius = 10;
            this.uiButtonHD2.TabIndex = 1;
            this.uiButtonHD2.Text = "HD 2";
            this.uiButtonHD2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonHD2_Click);
            // 
            // MemoryDevicesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiUniformGrid);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.Size = new System.Drawing.Size(630, 60);
            this.ResumeLayout();
        }
        #endregion

        private Resco.UIElements.UIUniformGrid uiUniformGrid;
        private AccessLvl.AdvUIButton uiButtonNandFlash;
        private AccessLvl.AdvUIButton uiButtonStorageCard;
        private AccessLvl.AdvUIButton uiButtonHD1;
        private AccessLvl.AdvUIButton uiButtonHD2;
    }
}
