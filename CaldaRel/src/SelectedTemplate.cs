/*
 * Yellow bordered panel showing one large label bound with an empty path.
 */
using System.Windows.Forms;
using Resco.UIElements;

namespace CaldaRel
{
   internal partial class SelectedTemplate : UIUserPanel
   {
      public SelectedTemplate()
      {
         InitializeComponent();
      }
   }
}
