/*
 * Lets the user pick an image by name. A click on the panel, its grid or its text box opens a list
 * dialog of Image items, and the chosen item's Name is written into the text box. Each text change
 * loads the matching image through GetCustomImage into the image element. Bindings added to or
 * removed from the panel are mirrored onto the text box, so a binding set on the panel acts on the
 * text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Log;
using Resco.UIElements;

using AdvUIDataManager.List;
using Resco.Controls.AdvancedList;

namespace AdvUIDataManager.Items.Image
{
    partial class ImagePanel : UIUserPanel
    {
        /// <summary>
        /// A new instance is created for each dialog and kept until the next click.
        /// </summary>
        private DataManager pDataManager;

        public ImagePanel()
        {
            InitializeComponent();

            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(dataBindings_CollectionChanged);

            BackColor = AdvUIControls.Drawing.ColorsSet.TextBoxBackColor;
            ForeColor = AdvUIControls.Drawing.ColorsSet.TextBoxForeColor;
        }

        /// <summary>
        /// Items per page in the list; 0, the default, means 2.
        /// </summary>
        public int PageItemsNumber { get; set; }
        /// <summary>
        /// Passed to ImageTemplate when not empty; an empty size uses ImageTemplate's parameterless
        /// constructor.
        /// </summary>
        public System.Drawing.Size TemplateSize { get; set; }

        private void imagePanel_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                UITextBoxButton btn = this.advUITextBox.Buttons[0];

                // A click whose X falls within the clear button's span is forwarded to that
                // button, clearing the text, instead of opening the list. Only X is compared: a
                // button at X 478 with width 18 takes clicks from 478 to 496 at any height.
                if (e.MouseDownLocation.X >= btn.Bounds.X && e.MouseDownLocation.X <= btn.Bounds.X + btn.Width)
                {
                    advUITextBox.Buttons[0].PerformClick();
                    return;
                }

                EditableObjectListManager<Image> lm = new EditableObjectListManager<Image>();

                lm.Caption = "Img";

                if (PageItemsNumber == 0)
                    lm.PageItemsNumber = 2;
                else
                    lm.PageItemsNumber = PageItemsNumber;

                // The picker offers paging only; search, sort and export are off, and picking an
                // item closes the dialog.
                lm.SearchEnabled = false;
                lm.SortEnabled = false;
                lm.ExportEnabled = false;

                lm.CloseFormOnSelectedItem = true;

                this.pDataManager = new DataManager();
                lm.DataManager = this.pDataManager;

                if (!TemplateSize.IsEmpty)
                    lm.DataTemplate = new ImageTemplate(TemplateSize);
                else
                    lm.DataTemplate = new ImageTemplate();

                lm.ShowListDialog();

                // A dialog closed without a selection leaves the text, and so the image,
                // unchanged.
                if (lm.SelectedItem != null)
                    this.advUITextBox.Text = lm.SelectedItem.Name;
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private void advUITextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The bitmap shown so far was made for this panel; it is released once replaced.
                System.Drawing.Image previous = uiImage.Image;
                // If loading throws, the error is shown and the old image stays set, because it is
                // disposed only after the new one is assigned.
                uiImage.Image = Environment.GetCustomImage(((AdvUIControls.AdvUITextBox)sender).Text);
                if (previous != null)
                    previous.Dispose();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private void dataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            try
            {
                switch (e.Action)
                {
                    case CollectionChangeAction.Add:
                        // The copy uses the same property name and data member, and writes back to
                        // the source on each property change.
                        this.advUITextBox.DataBindings.Add(new ElementBinding(((ElementBinding)e.Element).PropertyName, ((ElementBinding)e.Element).DataMember, DataSourceUpdateMode.OnPropertyChanged, false));
                        break;

                    case CollectionChangeAction.Remove:
                        // Removal goes by property name, so the text box loses its binding for
                        // that property.
                        this.advUITextBox.DataBindings.Remove(((ElementBinding)e.Element).PropertyName);
                        break;

                    case CollectionChangeAction.Refresh:
                        // Refresh is ignored; the text box keeps its current bindings.
                        break;
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            this.DataBindings.CollectionChanged -= new CollectionChangeEventHandler(dataBindings_CollectionChanged);

            base.Dispose(disposing);
        }
    }
}
