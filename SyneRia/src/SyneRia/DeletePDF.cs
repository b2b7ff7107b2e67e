using System.Windows.Forms;

namespace SyneRia
{
    /// <summary>
    /// Opens the form for deleting PDF files.
    /// </summary>
    public class DeletePDF
    {
        /// <summary>
        /// Executes this instance.
        /// </summary>
        public static void Execute()
        {
            // Shown without waiting (non-modal), so Execute returns at once.
            DeletePDFForm deletePDF = new DeletePDFForm();
            //Set the Form show
            deletePDF.Show();
        }
    }
}
