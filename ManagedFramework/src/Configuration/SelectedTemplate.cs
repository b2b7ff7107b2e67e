using System.Windows.Forms;
using Resco.UIElements;

using AdvUIControls.Drawing;
using AdvUIControls;


namespace ManagedFramework.Configuration
{
    /// <summary>
    /// Displays the resource that a selection group has selected for configuration
    /// </summary>
    public partial class SelectedTemplate : UIUserPanel
    {
        /// <summary>
        /// The panel and its label take the same selected-data colours so the label blends into the
        /// panel.
        /// </summary>
        public SelectedTemplate()
        {
            InitializeComponent();

            BackColor = ColorsSet.DataSelectedBackColor;
            ForeColor = ColorsSet.DataSelectedForeColor;
            pLbl.BackColor = ColorsSet.DataSelectedBackColor;
            pLbl.ForeColor = ColorsSet.DataSelectedForeColor;
        }
    }
}
