/*
 * Sound settings form, centered on the primary screen's working area, where a switch turns
 * SoundPlayer on or off and a vertical progress bar shows the volume as a percentage. Holding Up
 * or Down enables a timer that moves the bar by one per tick within 0 to 100. On release the timer
 * stops and changeVolume writes the scaled value to the player, then plays a sample on Windows CE
 * when sound is on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AdvUIControls.Media;
using System.ComponentModel;
using System.Resources;
using Resco.UIElements;
using Resco.Drawing;



namespace AdvUIControls.Media
{
    public class UIVolume : Form
    {


        public UIVolume()
        {
            InitializeComponent();            
            initResources();
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            // Checked is set before the handler is attached, so loading the current state does not
            // write back to the player.
            uiSwitchButtonVolume.Checked = SoundPlayer.Instance.Enabled;
            uiSwitchButtonVolume.CheckedChanged += new EventHandler(uiSwitchButtonVolume_CheckedChanged);
            // Converts the player volume to percent with integer division: 32767 * 100 / 65535
            // gives 49.
            uiProgressBar.Value = SoundPlayer.Instance.Volume * 100 / ushort.MaxValue;
        }

        private void initResources()
        {
            // Runs after InitializeComponent, so these resource images and texts replace the ones
            // the designer loaded.
            uiButtonBack.Image = Resource.Close;
            uiButtonBack.Text = Resource.uiButtonBack;
            uiSwitchButtonVolume.Image = Resource.img_Speaker;
            uiSwitchButtonVolume.DisabledCheckBoxImage = Resource.img_No_speaker;
            uiSwitchButtonVolume.UncheckedBoxImage = Resource.img_No_speaker;            
            uiButtonUp.Text = Resource.uiButtonUp;
            uiButtonUp.Image = Resource.Up;
            uiButtonMinus.Text = Resource.uiButtonMinus;
            uiButtonMinus.Image = Resource.Down;
        }

        private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        private void uiButtonSaveExit_Click(object sender, UIMouseEventArgs e)
        {            
            this.Close();
        }

        private void uiSwitchButtonVolume_CheckedChanged(object sender, EventArgs e)
        {
            SoundPlayer.Instance.Enabled = uiSwitchButtonVolume.Checked;
        }

        private void changeVolume()
        {
            // Maps percent back to the 0 to 65535 range: 65535 * 50 / 100 gives 32767; the product
            // is computed as int, so it fits before the cast.
            SoundPlayer.Instance.Volume = (ushort)(ushort.MaxValue * uiProgressBar.Value / 100);
            if (Environment.OSVersion.Platform == System.PlatformID.WinCE && uiSwitchButtonVolume.Checked)
            {
                SoundPlayer.Instance.Play(Resource.Predefinito);
            }

        }

        private void uiButtonUp_MouseDown(object sender, UIMouseEventArgs e)
        {
            this.timerUp.Enabled = true;
        }

        private void uiButtonUp_MouseUp(object sender, UIMouseEventArgs e)
        {
            this.timerUp.Enabled = false;            
            // The volume is applied once, on release, rather than on every tick.
            changeVolume();
        }

        private void timerUp_Tick(object sender, EventArgs e)
        {
            // Stops at 100, so holding Up past the top leaves the value unchanged.
            if (uiProgressBar.Value < 100)
            {
                uiProgressBar.Value += 1;
                uiProgressBar.Refresh();
            }
        }

        private void uiButtonMinus_MouseDown(object sender, UIMouseEventArgs e)
        {
            this.timerDown.Enabled = true;
        }

        private void uiButtonMinus_MouseUp(object sender, UIMouseEventArgs e)
        {
            this.timerDown.Enabled = false;            
            changeVolume();
        }

        private void timerDown_Tick(object sender, EventArgs e)
        {
            // Stops at 0, the lower end of the bar.
            if (uiProgressBar.Value > 0)
            {
                uiProgressBar.Value -= 1;
                uiProgressBar.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIVolume));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiButtonBack = new AdvUIControls.AdvUIButton();
            this.uiSwitchButtonVolume = new Resco.UIElements.UISwitchButton();
            this.uiLabelCaption = new AdvUIControls.AdvUICaption();
            this.uiButtonUp = new AdvUIControls.AdvUIButton();
            this.uiButtonMinus = new AdvUIControls.AdvUIButton();
            this.uiProgressBar = new Resco.UIElements.UIProgressBar();
            this.timerUp = new System.Windows.Forms.Timer();
            this.timerDown = new System.Windows.Forms.Timer();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.Children.Add(this.uiButtonBack);
            this.uiElementPanelControl.Children.Add(this.uiSwitchButtonVolume);
            this.uiElementPanelControl.Children.Add(this.uiLabelCaption);
            this.uiElementPanelControl.Children.Add(this.uiButtonUp);
            this.uiElementPanelControl.Children.Add(this.uiButtonMinus);
            this.uiElementPanelControl.Children.Add(this.uiProgressBar);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(342, 513);
            this.uiElementPanelControl.TabIndex = 2;
            // 
            // uiButtonBack
            // 
            this.uiButtonBack.BorderThickness = 0;
            this.uiButtonBack.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButtonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonBack.Image")));
            this.uiButtonBack.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonBack.IsFocusable = false;
            this.uiButtonBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 6, 35, 0, 5, 80, 473);
            this.uiButtonBack.Name = "uiButtonBack";
            this.uiButtonBack.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonBack.RoundedCornerRadius = 10;
            this.uiButtonBack.TabIndex = 4;
            this.uiButtonBack.Text = "Back";
            this.uiButtonBack.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButtonBack.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonBack_Click);
            // 
            // uiSwitchButtonVolume
            // 
            this.uiSwitchButtonVolume.AutoSize = false;
            this.uiSwitchButtonVolume.CheckAlign = Resco.Drawing.Alignment.MiddleCenter;
            this.uiSwitchButtonVolume.CheckedBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("uiSwitchButtonVolume.CheckedBoxImage")));
            this.uiSwitchButtonVolume.CheckState = Resco.UIElements.CheckState.Checked;
            this.uiSwitchButtonVolume.DisabledCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("uiSwitchButtonVolume.DisabledCheckBoxImage")));
            this.uiSwitchButtonVolume.IsFocusable = false;
            this.uiSwitchButtonVolume.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 230, 220, 0, 0, 100, 100);
            this.uiSwitchButtonVolume.Name = "uiSwitchButtonVolume";
            this.uiSwitchButtonVolume.RoundedCornerRadius = 10;
            this.uiSwitchButtonVolume.TabIndex = 5;
            this.uiSwitchButtonVolume.UncheckedBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("uiSwitchButtonVolume.UncheckedBoxImage")));
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 342, 30);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.TabIndex = 6;
            this.uiLabelCaption.Text = "Sound.";
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiLabelCaption.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            // 
            // uiButtonUp
            // 
            this.uiButtonUp.BorderThickness = 0;
            this.uiButtonUp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButtonUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uiButtonUp.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonUp.Image")));
            this.uiButtonUp.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonUp.IsFocusable = false;
            this.uiButtonUp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 150, 40, 0, 0, 100, 100);
            this.uiButtonUp.Name = "uiButtonUp";
            this.uiButtonUp.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonUp.RoundedCornerRadius = 10;
            this.uiButtonUp.TabIndex = 4;
            this.uiButtonUp.Text = "Up";
            this.uiButtonUp.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButtonUp.MouseDown += new Resco.UIElements.UIMouseEventHandler(this.uiButtonUp_MouseDown);
            this.uiButtonUp.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiButtonUp_MouseUp);
            // 
            // uiButtonMinus
            // 
            this.uiButtonMinus.BorderThickness = 0;
            this.uiButtonMinus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButtonMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonMinus.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonMinus.Image")));
            this.uiButtonMinus.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonMinus.IsFocusable = false;
            this.uiButtonMinus.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 150, 397, 0, 0, 100, 100);
            this.uiButtonMinus.Name = "uiButtonMinus";
            this.uiButtonMinus.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonMinus.RoundedCornerRadius = 10;
            this.uiButtonMinus.TabIndex = 4;
            this.uiButtonMinus.Text = "Down";
            this.uiButtonMinus.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButtonMinus.MouseDown += new Resco.UIElements.UIMouseEventHandler(this.uiButtonMinus_MouseDown);
            this.uiButtonMinus.MouseUp += new Resco.UIElements.UIMouseEventHandler(this.uiButtonMinus_MouseUp);
            // 
            // uiProgressBar
            // 
            this.uiProgressBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 174, 145, 0, 0, 50, 245);
            this.uiProgressBar.Name = "uiProgressBar";
            this.uiProgressBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.uiProgressBar.ProgressFill.BackColor = System.Drawing.Color.White;
            this.uiProgressBar.ShowText = false;
            this.uiProgressBar.Step = 1;
            this.uiProgressBar.TabIndex = 8;
            this.uiProgressBar.TextFormat = "{0:P0}";
            // 
            // timerUp
            // 
            this.timerUp.Tick += new System.EventHandler(this.timerUp_Tick);
            // 
            // timerDown
            // 
            this.timerDown.Tick += new System.EventHandler(this.timerDown_Tick);
            // 
            // UIVolume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(342, 513);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UIVolume";
            this.Text = "Set volume";
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private AdvUIElementPanelControl uiElementPanelControl;
        private AdvUIButton uiButtonBack;
        private Resco.UIElements.UISwitchButton uiSwitchButtonVolume;
        private AdvUICaption uiLabelCaption;
        private AdvUIButton uiButtonUp;
        private AdvUIButton uiButtonMinus;
        private System.Windows.Forms.Timer timerUp;
        private System.Windows.Forms.Timer timerDown;
        private Resco.UIElements.UIProgressBar uiProgressBar;


    }
}
