using Resco.UIElements;

namespace AdvUIControls
{
    /// <summary>
    /// Strip along the edge of the weighing screens. Its colours, border and place are the
    /// screen's to set.
    /// </summary>
    public class ReportBar : UIUserPanel
    {
    }
}
