

/*
 * Opens the Tools form modally, blocking the caller until the user closes it.
 */
namespace CbConfiguration
{
    public class GraphicCommand
    {
        public static void ShowTool()
        {
            Tools frm = new Tools();
            frm.ShowDialog();
        }
    }
}
