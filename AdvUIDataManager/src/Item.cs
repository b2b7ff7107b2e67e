/*
 * Base for the editor's input fields. Each item holds binding and display settings and creates its
 * input control and header label lazily, the first time UIControl or UIHeaderControl is read.
 * Subclasses supply the control through CreateUIControl and may set BindingPropertyName there. The
 * base then applies Enabled, Font and the data binding. Settings are copied when a control is
 * created, so later changes to them do not reach an existing control.
 */
using System;

using System.Drawing;
using Resco.UIElements;
using AdvUIControls;

namespace AdvUIDataManager
{
    public abstract class Item : IDisposable
    {
        private UIControl pUIControl;
        private AdvUILabel pUIHeaderControl;

        protected Font pHeaderFont = new Font("Tahoma", 16f, FontStyle.Regular);
        protected Font pFont = new Font("Tahoma", 16f, FontStyle.Regular);

        public Item()
        {
            Sort = true;
            Search = true;
            Set = true;
            Enabled = true;
            GridRowValueType = (GridLineValueType)0;
            GridRowSize = null;
        }

        protected abstract UIControl CreateUIControl();

        public bool Sort { get; set; }

        public bool Search { get; set; }

        public bool Set { get; set; }

        public double? GridRowSize { get; set; }

        public GridLineValueType GridRowValueType { get; set; }

        public UIControl UIControl
        {
            get
            {
                // pUIControl is set before SuspendLayout and initProp, so their reads through this
                // getter return the new control instead of creating another.
                if (pUIControl == null)
                {
                    pUIControl = CreateUIControl();
                    UIControl.SuspendLayout();
                    initProp();
                    UIControl.ResumeLayout();
                }
                return pUIControl;
            }
            set { pUIControl = value; }
        }

        public AdvUILabel UIHeaderControl
        {
            get
            {
                if (pUIHeaderControl == null)
                {
                    pUIHeaderControl = createUIHeaderControl();
                }
                return pUIHeaderControl;
            }
            set { pUIHeaderControl = value; }
        }

        private AdvUILabel createUIHeaderControl()
        {
            AdvUILabel label = new AdvUILabel();
            label.IsHitTestVisible = true;
            label.AutoColors = true;
            label.RoundedCornerStyles = (Resco.Drawing.RoundedCornerStyles)5;
            // HelpText travels in the label's Tag.
            label.Text = HeaderText;
            label.Tag = HelpText;
            label.Font = HeaderFont;
            label.Enabled = Enabled;
            label.IsHitTestVisible = true;
            label.Click += new UIMouseEventHandler(item_Click);
            initProp(label);
            return label;
        }

        public event EventHandler HeaderClicked;

        /// <summary>
        /// Raised with null event args, so handlers must not use e.
        /// </summary>
        private void item_Click(object sender, UIMouseEventArgs e)
        {
            if (HeaderClicked != null)
            {
                HeaderClicked(this, null);
            }
        }

        public string HeaderText { get; set; }

        public string HelpText { get; set; }

        public Font HeaderFont
        {
            get { return pHeaderFont; }
            set { pHeaderFont = value; }
        }

        public Font Font
        {
            get { return pFont; }
            set { pFont = value; }
        }

        public bool Enabled { get; set; }

        public bool Key { get; set; }

        public string BindingDataMember { get; set; }

        public string ColumnName { get; set; }

        protected string BindingPropertyName { get; set; }

        private void initProp()
        {
            UIControl.Enabled = Enabled;
            UIControl.Font = Font;
            if (!string.IsNullOrEmpty(BindingDataMember))
            {
                // Binds the control property named by BindingPropertyName to the data member and
                // updates the source as that property changes; with no BindingDataMember the
                // control is left unbound.
                UIControl.DataBindings.Add(new ElementBinding(BindingPropertyName, BindingDataMember, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            }
            initProp(UIControl);
        }

        private void initProp(UIControl item)
        {
            item.TextAlignment = (Resco.Drawing.Alignment)2;
            item.Layout = new ElementLayout(1);
            item.AutoSize = false;
            item.RoundedCornerRadius = 10;
        }

        /// <summary>
        /// Goes through the lazy getters, so a control that was never shown is created here and
        /// then disposed; afterwards both references are null.
        /// </summary>
        public virtual void Dispose()
        {
            UIHeaderControl.Click -= new UIMouseEventHandler(item_Click);
            UIHeaderControl.Dispose();
            UIHeaderControl = null;
            UIControl.DataBindings.Clear();
            UIControl.Dispose();
            UIControl = null;
        }
    }
}
