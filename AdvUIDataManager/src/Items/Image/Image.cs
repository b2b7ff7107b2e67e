/*
 * Wraps a single name in an editable object; the Name setter hands the backing field and new value
 * by reference to CheckPropertyChanged.
 */
using System.Drawing;
using DesignPatterns;

namespace AdvUIDataManager.Items.Image
{
    internal class Image : EditableObject
    {
        public Image(string name)
        {
            this.Name = name;
        }
        #region Properties

        private string pName;
        public string Name
        {
            get { return pName; }
            set { CheckPropertyChanged("Name", ref pName, ref value); }
        }
        #endregion
    }
}
