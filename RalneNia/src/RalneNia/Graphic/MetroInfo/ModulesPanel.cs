/*
 * Shows the metrological modules: Init binds the modules MetroVersionManager loads to a list drawn
 * with the module template.
 */
using Resco.UIElements;

namespace RalneNia.Graphic.MetroInfo {
    internal partial class ModulesPanel : UIUserPanel {

        public ModulesPanel() {
            InitializeComponent();
        }

        public void Init() {
            pListModuleVersion.DataSource = MetroVersionManager.LoadMetrologicalModules();
        }

    }

}
