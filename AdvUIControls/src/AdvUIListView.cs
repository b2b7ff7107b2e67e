/*
 * List view that recolours each row template handed to it while AutoColors is on. DataTemplate
 * gets the shared data fore and back colours, and SelectedDataTemplate gets the selected ones,
 * before the base stores the template. No colour-set change event is handled, so templates keep
 * the colours they had when assigned.
 */
using Resco.Controls.AdvancedList;
using Resco.UIElements;
using AdvUIControls.Drawing;

namespace AdvUIControls
{
    public class AdvUIListView : Resco.UIElements.UIListView, IColorsSet
    {
        private bool pAutoColors;
        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                // Turning this on does not recolour templates already assigned; only later
                // assignments are affected.
                pAutoColors = value;
            }
        }

        /// <summary>
        /// Listview SelectedTemplate
        /// </summary>
        public override UIControl SelectedDataTemplate
        {
            set
            {
                // A null template goes straight to the base without recolouring.
                if (value != null && pAutoColors)
                {
                    value.ForeColor = ColorsSet.DataSelectedForeColor;
                    value.BackColor = ColorsSet.DataSelectedBackColor;
                }

                base.SelectedDataTemplate = value;
            }
            get
            {
                return base.SelectedDataTemplate;
            }
        }

        /// <summary>
        /// Listview Template
        /// </summary>
        public override UIControl DataTemplate
        {
            set
            {
                if (value != null && pAutoColors)
                {
                    value.ForeColor = ColorsSet.DataForeColor;
                    value.BackColor = ColorsSet.DataBackColor;
                }

                base.DataTemplate = value;
            }
            get
            {
                return base.DataTemplate;
            }
        }
    }
}
