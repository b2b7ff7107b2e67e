// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Resco.UIElements
{
    /// <summary>
    /// Binds a property of an element (PropertyName) to a property of the element's DataContext
    /// (DataMember, a name or a dotted path). The element shows the data value; with
    /// OnPropertyChanged a change made on the element is written back at once, with
    /// OnValidation when the element loses focus. A data object that implements
    /// INotifyPropertyChanged updates the element when the bound property changes.
    /// </summary>
    public class ElementBinding
    {
        private UIElement element;
        private object source;
        private bool pushing;

        public ElementBinding(string propertyName, string dataMember)
            : this(propertyName, dataMember, DataSourceUpdateMode.OnValidation, false)
        {
        }

        public ElementBinding(string propertyName, string dataMember, DataSourceUpdateMode dataSourceUpdateMode)
            : this(propertyName, dataMember, dataSourceUpdateMode, false)
        {
        }

        public ElementBinding(string propertyName, object dataMember, DataSourceUpdateMode dataSourceUpdateMode, bool formattingEnabled)
        {
            PropertyName = propertyName;
            DataMember = dataMember == null ? string.Empty : dataMember.ToString();
            DataSourceUpdateMode = dataSourceUpdateMode;
        }

        public string PropertyName { get; private set; }
        public string DataMember { get; private set; }
        internal DataSourceUpdateMode DataSourceUpdateMode { get; private set; }

        internal void Attach(UIElement owner)
        {
            element = owner;
            Refresh();
        }

        internal void Detach()
        {
            SetSource(null);
            element = null;
        }

        /// <summary>Takes the element's current DataContext and shows its value.</summary>
        internal void Refresh()
        {
            if (element == null)
                return;
            SetSource(element.DataContext);
            ReadValue();
        }

        private void SetSource(object value)
        {
            if (ReferenceEquals(source, value))
                return;
            INotifyPropertyChanged old = source as INotifyPropertyChanged;
            if (old != null)
                old.PropertyChanged -= sourcePropertyChanged;
            source = value;
            INotifyPropertyChanged now = source as INotifyPropertyChanged;
            if (now != null)
                now.PropertyChanged += sourcePropertyChanged;
        }

        private void sourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (pushing || element == null)
                return;
            string first = DataMember.Split('.')[0];
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != first)
                return;
            if (element.InvokeRequired)
                element.Invoke(new MethodInvoker(ReadValue));
            else
                ReadValue();
        }

        /// <summary>Copies the data value onto the element.</summary>
        internal void ReadValue()
        {
            if (element == null || source == null || pushing)
                return;
            object owner;
            PropertyDescriptor pd = Resolve(source, DataMember, out owner);
            // An empty data member shows the data item itself (a list of plain strings).
            if (pd == null && DataMember.Length > 0)
                return;
            object value = pd == null ? source : pd.GetValue(owner);
            PropertyInfo target = element.GetType().GetProperty(PropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (target == null || !target.CanWrite)
                return;
            pushing = true;
            try
            {
                target.SetValue(element, Convert(value, target.PropertyType), null);
            }
            catch (Exception)
            {
                // A value the element cannot show leaves it as it was.
            }
            finally
            {
                pushing = false;
            }
        }

        /// <summary>Called by the element when its bound property changed.</summary>
        internal void ElementChanged(string propertyName, bool validating)
        {
            if (pushing || element == null || source == null || propertyName != PropertyName)
                return;
            if (DataSourceUpdateMode == DataSourceUpdateMode.Never)
                return;
            if (!validating && DataSourceUpdateMode != DataSourceUpdateMode.OnPropertyChanged)
                return;
            WriteValue();
        }

        internal void WriteValue()
        {
            if (element == null || source == null)
                return;
            object owner;
            PropertyDescriptor pd = Resolve(source, DataMember, out owner);
            PropertyInfo prop = element.GetType().GetProperty(PropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (pd == null || pd.IsReadOnly || prop == null)
                return;
            pushing = true;
            try
            {
                object value = Convert(prop.GetValue(element, null), pd.PropertyType);
                object current = pd.GetValue(owner);
                if (!Equals(current, value))
                    pd.SetValue(owner, value);
            }
            catch (Exception)
            {
                // A value the data object refuses leaves the data as it was.
            }
            finally
            {
                pushing = false;
            }
        }

        private static PropertyDescriptor Resolve(object root, string path, out object owner)
        {
            owner = root;
            if (root == null || string.IsNullOrEmpty(path))
                return null;
            string[] parts = path.Split('.');
            PropertyDescriptor pd = null;
            for (int i = 0; i < parts.Length; i++)
            {
                if (owner == null)
                    return null;
                pd = TypeDescriptor.GetProperties(owner).Find(parts[i], true);
                if (pd == null)
                    return null;
                if (i < parts.Length - 1)
                    owner = pd.GetValue(owner);
            }
            return pd;
        }

        internal static object Convert(object value, Type type)
        {
            if (value == DBNull.Value)
                value = null;
            Type under = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                if (type == typeof(string))
                    return string.Empty;
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
                return value;
            if (under == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            if (under.IsEnum)
            {
                if (value is string)
                    return Enum.Parse(under, (string)value, true);
                return Enum.ToObject(under, value);
            }
            if (value is string && ((string)value).Length == 0 && under.IsValueType)
                return Activator.CreateInstance(under);
            if (value is IConvertible)
                return System.Convert.ChangeType(value, under, CultureInfo.CurrentCulture);
            return value;
        }
    }

    /// <summary>The bindings of one element.</summary>
    public class ElementBindingCollection : System.Collections.ObjectModel.Collection<ElementBinding>
    {
        private readonly UIElement owner;

        internal ElementBindingCollection(UIElement owner)
        {
            this.owner = owner;
        }

        public event CollectionChangeEventHandler CollectionChanged;

        /// <summary>Removes the binding of the named element property.</summary>
        public void Remove(string propertyName)
        {
            foreach (ElementBinding b in this)
            {
                if (b.PropertyName == propertyName)
                {
                    Remove(b);
                    return;
                }
            }
        }

        protected override void InsertItem(int index, ElementBinding item)
        {
            base.InsertItem(index, item);
            item.Attach(owner);
            OnCollectionChanged(CollectionChangeAction.Add, item);
        }

        protected override void SetItem(int index, ElementBinding item)
        {
            ElementBinding old = this[index];
            old.Detach();
            base.SetItem(index, item);
            item.Attach(owner);
            OnCollectionChanged(CollectionChangeAction.Remove, old);
            OnCollectionChanged(CollectionChangeAction.Add, item);
        }

        protected override void RemoveItem(int index)
        {
            ElementBinding old = this[index];
            old.Detach();
            base.RemoveItem(index);
            OnCollectionChanged(CollectionChangeAction.Remove, old);
        }

        protected override void ClearItems()
        {
            foreach (ElementBinding b in this)
                b.Detach();
            base.ClearItems();
            OnCollectionChanged(CollectionChangeAction.Refresh, null);
        }

        private void OnCollectionChanged(CollectionChangeAction action, ElementBinding item)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, new CollectionChangeEventArgs(action, item));
        }

        internal void RefreshAll()
        {
            foreach (ElementBinding b in this)
                b.Refresh();
        }

        internal void ElementChanged(string propertyName, bool validating)
        {
            foreach (ElementBinding b in this)
                b.ElementChanged(propertyName, validating);
        }
    }
}
