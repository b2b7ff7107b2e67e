/*
 * Each Execute call creates and shows a fresh CopyPDFForm instance.
 */
namespace SyneRia
{
    public class CopyPDF
    {
        public static void Execute()
        {
            CopyPDFForm form = new CopyPDFForm();
            form.Show();
        }
    }
}
