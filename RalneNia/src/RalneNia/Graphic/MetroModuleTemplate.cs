/*
 * Panel whose labels show a bound source's Name, Version and Checksum.
 */
namespace RalneNia.Graphic
{
    partial class MetroModuleTemplate : Resco.UIElements.UIUserPanel
    {
        public MetroModuleTemplate()
        {
            InitializeComponent();
        }
    }
}
