using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Make visible when IEditorForm class is not visible
    /// </summary>
    public class IEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public IEditorForm()
        {

        }

        /// <summary>
        /// Gets or sets the current command for the database
        /// </summary>
        public IDbCommand Command { get; set; }
    }
}
