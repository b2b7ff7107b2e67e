namespace AccessLvl {
    using System.Drawing;
    using System.Windows.Forms;
    using Resco.UIElements;
    using AccessLvl.Localization;
    /// <summary>
    /// Resources used for TableCommand button
    /// </summary>
    internal class BtnResources {
        /// <summary>
        /// Gets or sets image
        /// </summary>
        public Image Image {            get;            set;        }
        /// <summary>
        /// Gets or sets disabled button image
        /// </summary>
        public Image DisabledImage {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets text
        /// </summary>
        public string Text {
            get;
            set;
        }
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="image"></param>
        /// <param name="disabledImage"></param>
        /// <param name="text"></param>
        public BtnResources(Image image, Image disabledImage, string text) {
            // Keeps the references it is given. Text may be empty for image-only buttons such as
            // NEXT_CMD and PREV_CMD.
            this.Image = image;
            // Shown in place of Image when the button is disabled.
            this.DisabledImage = disabledImage;
            this.Text = text;
        }
    }
}
