using System;
using System.Collections.Generic;
using Resco.UIElements;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// This class allows displaying a list on the parameters of a given type
    /// </summary>
    class StringListManager : ListManager
    {
        //////////// Constructors ////////////

        /// <summary>
        /// Empty default constructor
        /// </summary>
        public StringListManager()
        {
            // The form is created here, so the casts to StringForm in the properties below always
            // hold.
            this.Form = new StringForm();

            // Picking an entry closes the form at once, so SelectedItem is read after the form
            // returns.
            this.Form.CloseFormOnSelectedItem = true;
            this.Form.DataTemplate = new StringTemplate();
            this.Form.SelectedDataTemplate = new SelectedStringTemplate();
        }

        /// <summary>
        /// Gets or sets the data for the Liste. This property is mandatory.
        /// </summary>
        public string[] StringData
        {
            get
            {
                return ((StringForm)this.Form).StringData;
            }
            set
            {
                ((StringForm)this.Form).StringData = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected item and double clicked item in the list
        /// </summary>
        public string SelectedItem
        {
            get
            {
                return ((StringForm)this.Form).SelectedItem;
            }
            set
            {
                ((StringForm)this.Form).SelectedItem = value;
            }
        }

        /// <summary>
        /// A null size leaves the item size to the form.
        /// </summary>
        public System.Nullable<System.Drawing.Size> UIItemSize
        {
            get
            {
                return ((StringForm)this.Form).UIItemSize;
            }
            set
            {
                ((StringForm)this.Form).UIItemSize = value;
            }
        }

    }
}
