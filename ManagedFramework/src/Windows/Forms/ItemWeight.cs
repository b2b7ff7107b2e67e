/*
 * Text-box item type that adds no behavior of its own to ItemTextBox.
 */
using System.Windows.Forms;
using Resco.Controls.DetailView;
using ManagedFramework.Localization.Resources;

namespace ManagedFramework.Windows.Forms {
    public class ItemWeight : ItemTextBox {

        public ItemWeight() {
        }

    }
}
