/*
 * Lists ScaleManager's internal scales in a disabled, vertically scrolling list; call Init after
 * construction to bind the data.
 */
using Resco.UIElements;
using Resco.Drawing;
using System.Windows.Forms;

namespace RalneNia.Graphic.MetroInfo
{
    partial class FirmwarePanel : UIUserPanel
    {
        public FirmwarePanel()
        {
            InitializeComponent();
        }
        public void Init()
        {
            this.pListFirmware.DataSource = ScaleManager.Instance.InternalScales;
        }
    }
}
