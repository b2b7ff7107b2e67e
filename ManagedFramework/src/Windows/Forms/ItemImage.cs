/*
 * Detail-view text item that also paints an image inside its text area, on top of the text drawn
 * by the base item. LoadImage stores a clone of the given image, and ClearImage drops it. When
 * RefreshImgOnTextChanged is set, OnChanged reloads the image from the localizable image named by
 * the item's current Text. DrawItemTextArea places the image according to ImageAlignment within
 * the text bounds and scales it to ImageSize.
 */
using Resco.Controls.DetailView;
using Resco.Controls.OutlookControls;
using System.Drawing;

namespace ManagedFramework.Windows.Forms
{
    /// <summary>
    /// -----------------------------------------------------------------
    /// CLASS NAME :	ItemImage
    /// -----------------------------------------------------------------
    /// FUNCTION
    /// It enables to attach an Image (eg. icon) to a Detail View item.
    /// -----------------------------------------------------------------
    /// </summary>
    public class ItemImage : ItemTextBox
    {
        #region Attributes

        /// <summary>
        /// This is the item's own copy; while it is null, nothing extra is drawn.
        /// </summary>
        private Image pImage;
        private bool pRefreshImgOnTextChanged;
        /// <summary>
        /// It starts as Size.Empty and is set to the image's own size on the first draw. It then
        /// keeps that size even if a different image is loaded later.
        /// </summary>
        private Size pImageSize;
        private Alignment pImageAlignment = Alignment.MiddleCenter;

        public ItemImage()
        {
        }
        
        public bool RefreshImgOnTextChanged
        {
            get
            {
                return pRefreshImgOnTextChanged;
            }
            set
            {
                pRefreshImgOnTextChanged = value;
            }
        }

        public Size ImageSize
        {
            get { return pImageSize; }
            set { pImageSize = value; }
        }

        public Alignment ImageAlignment
        {
            get { return pImageAlignment; }
            set { pImageAlignment = value; }

        }

        #endregion

        #region Common Public Methods
        protected override void DrawItemTextArea(Graphics gr, ref Rectangle textBounds)
        {
            // The base text is drawn first, so the image is painted over it.
            base.DrawItemTextArea(gr, ref textBounds);
            if (pImage != null)
            {
                if (this.pImageSize == Size.Empty) this.pImageSize = new Size(pImage.Width, pImage.Height);
                int xIcon = 0;
                int yIcon = 0;
                // Each case aligns the image's edges or centre with those of textBounds. An
                // alignment not listed leaves the image at (0, 0).
                switch (pImageAlignment)
                {
                    case Alignment.BottomCenter:
                        xIcon = textBounds.X + (textBounds.Width - pImageSize.Width) / 2;
                        yIcon = textBounds.Y + textBounds.Height - pImageSize.Height;
                        break;
                    case Alignment.BottomLeft:
                        xIcon = textBounds.X;
                        yIcon = textBounds.Y + textBounds.Height - pImageSize.Height;
                        break;
                    case Alignment.BottomRight:
                        xIcon = textBounds.X + textBounds.Width - pImageSize.Width;
                        yIcon = textBounds.Y + textBounds.Height - pImageSize.Height;
                        break;
                    case Alignment.MiddleCenter:
                        // For example, bounds X=10, Y=20, W=100, H=40 with a 16x16 image give x =
                        // 10 + 84/2 = 52 and y = 20 + 24/2 = 32. An image larger than the bounds
                        // gets a negative offset and overhangs both sides.
                        xIcon = textBounds.X + (textBounds.Width - pImageSize.Width) / 2;
                        yIcon = textBounds.Y + (textBounds.Height - pImageSize.Height) / 2;
                        break;
                    case Alignment.MiddleLeft:
                        xIcon = textBounds.X;
                        yIcon = textBounds.Y + (textBounds.Height - pImageSize.Height) / 2;
                        break;
                    case Alignment.MiddleRight:
                        xIcon = textBounds.X + textBounds.Width - pImageSize.Width;
                        yIcon = textBounds.Y + (textBounds.Height - pImageSize.Height) / 2;
                        break;
                    case Alignment.TopCenter:
                        xIcon = textBounds.X + (textBounds.Width - pImageSize.Width) / 2;
                        yIcon = textBounds.Y;
                        break;
                    case Alignment.TopLeft:
                        xIcon = textBounds.X;
                        yIcon = textBounds.Y;
                        break;
                    case Alignment.TopRight:
                        xIcon = textBounds.X + textBounds.Width - pImageSize.Width;
                        yIcon = textBounds.Y;
                        break;
                }

                // The whole source image is mapped into a rectangle of ImageSize, so it is
                // stretched or shrunk to that size.
                gr.DrawImage(pImage, new Rectangle(xIcon, yIcon, pImageSize.Width, pImageSize.Height),
                      new Rectangle(0, 0, pImage.Width, pImage.Height), GraphicsUnit.Pixel);

            }
        }

        public void LoadImage(System.Drawing.Image img)
        {
            // Cloning keeps the item's image separate from the object the caller passed in.
            if (img != null)
                this.pImage = (Image)img.Clone();
            else
                this.pImage = null;
        }

        public void ClearImage()
        {
            this.LoadImage(null);
        }

        public override void OnChanged(object sender, ItemEventArgs e)
        {
            base.OnChanged(sender, e);
            // The image is refreshed only after the base change handling has run, using the item's
            // Text as the image name.
            if (this.pRefreshImgOnTextChanged)
                this.LoadImage(Utility.Instance.GetLocalizableImage(this.Text));
        }
        #endregion

    }
}
