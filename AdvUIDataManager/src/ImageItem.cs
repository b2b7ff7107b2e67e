/*
 * An Item whose control is an image panel. The page-size and template-size settings are held here
 * and pushed to the panel once it exists.
 */
using System.Drawing;
using Resco.UIElements;
using AdvUIControls;

namespace AdvUIDataManager
{
    public class ImageItem : Item
    {
        private Items.Image.ImagePanel pImagePanel;
        private Size pTemplateSize;
        private int pPageItemsNumber = 2;

        public ImageItem()
        {
        }

        /// <summary>
        /// Applies the stored settings to the new panel and names Text as the bound property, which
        /// Item binds right after this returns.
        /// </summary>
        protected override UIControl CreateUIControl()
        {
            pImagePanel = new Items.Image.ImagePanel();
            pImagePanel.PageItemsNumber = pPageItemsNumber;
            pImagePanel.TemplateSize = pTemplateSize;
            BindingPropertyName = "Text";
            return pImagePanel;
        }

        public int PageItemsNumber
        {
            get { return pPageItemsNumber; }
            set
            {
                // Values of zero or less are not stored.
                if (value > 0)
                {
                    pPageItemsNumber = value;
                }
                if (pImagePanel != null)
                {
                    pImagePanel.PageItemsNumber = value;
                }
            }
        }

        public Size TemplateSize
        {
            get { return pTemplateSize; }
            set
            {
                pTemplateSize = value;
                if (pImagePanel != null)
                {
                    pImagePanel.TemplateSize = value;
                }
            }
        }
    }
}
