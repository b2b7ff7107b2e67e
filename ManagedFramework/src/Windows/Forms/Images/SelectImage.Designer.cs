using System;
using System.Windows.Forms;
using ManagedFramework.Localization;
using Resco.Controls.DetailView;

namespace ManagedFramework.Windows.Forms.Images
{
    public class SelectImage : AdvForm
    {
        private System.ComponentModel.IContainer components = null;

        private Resco.Controls.DetailView.DetailView dvImage;
        private AdvButton btnBack;

        public SelectImage()
        {
            InitializeComponent();

            string[] namesImg = System.IO.Directory.GetFiles(Path.EnvironmentInfo.Instance.CustomImageFolder);
            int numRow = 0;
            for (int i = 0; i < namesImg.Length; i++)
            {
                string fullName=namesImg[i];
                ItemImage newImage = new ItemImage();
                newImage.LoadImage(Utility.Instance.GetCustomImage(fullName.Substring(fullName.LastIndexOf('\\') + 1)));
                newImage.ImageAlignment = Resco.Controls.OutlookControls.Alignment.MiddleCenter;
                newImage.RefreshImgOnTextChanged = false;
                newImage.ReadOnly = true;
                newImage.TextAlign = HorizontalAlignment.Center;
 
                newImage.ImageSize = new System.Drawing.Size(100, 100);
                newImage.Height = 150;
                newImage.LabelWidth = 0;
                newImage.ItemWidth = 150;
                newImage.Style = RescoItemStyle.NoSizingOrRearranging;
                newImage.ItemBorder = Resco.Controls.DetailView.ItemBorder.Solid;

                newImage.Text = fullName.Substring(fullName.LastIndexOf('\\') + 1);

                if (numRow < 4)
                {
                    newImage.NewLine = false;
                }
                else
                {
                    numRow = 0;
                }
                dvImage.Items.Add(newImage);
                numRow += 1;
                
            }
            
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            pImageName = string.Empty;
            Close();
        }

        public string ImageName{
            get { return pImageName; }
        }

        private string pImageName;

        private void dvImage_ItemClick(object sender, ItemEventArgs e)
        {
            pImageName = e.item.Text;
            Close();
        }



        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            btnBack.Click -= btnBack_Click;
            btnBack.Dispose();

            dvImage.Items.Clear();
            dvImage.Dispose();

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dvImage = new Resco.Controls.DetailView.DetailView();
            this.btnBack = new AdvButton();
            this.SuspendLayout();
            // 
            // dvImage
            // 
            this.dvImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dvImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dvImage.Location = new System.Drawing.Point(3, 3);
            this.dvImage.Name = "dvImage";
            this.dvImage.ScrollbarWidth = 40;
            this.dvImage.Size = new System.Drawing.Size(634, 418);
            this.dvImage.TabIndex = 8;
            this.dvImage.ItemClick += new Resco.Controls.DetailView.ItemEventHandler(this.dvImage_ItemClick);
            // 
            // btnBack
            // 
            this.btnBack.AccessLevel = ManagedFramework.ConfigurationSystem.AccessLevelEnum.BASE;
            this.btnBack.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnBack.BackColor = System.Drawing.SystemColors.Control;
            this.btnBack.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnBack.FocusedBackColor = System.Drawing.SystemColors.Control;
            this.btnBack.FocusedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.btnBack.LocalizableImageDefault = "ManagedFramework.Ok";
            this.btnBack.LocalizableImageDisabled = null;
            this.btnBack.LocalizableImagePressed = null;
            this.btnBack.LocalizableText = null;
            this.btnBack.Location = new System.Drawing.Point(587, 427);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedBackColor = System.Drawing.SystemColors.Highlight;
            this.btnBack.PressedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBack.PressedForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnBack.Size = new System.Drawing.Size(50, 50);
            this.btnBack.TabIndex = 16;
            this.btnBack.VistaButtonInflate = new System.Drawing.Size(0, 0);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // SelectImage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.dvImage);
            this.FitToTheScreen = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectImage";
            this.Text = "SelectImage";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
