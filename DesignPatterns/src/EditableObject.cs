/*
 * Gives derived objects transactional editing through reflection. BeginEdit snapshots every public
 * instance property that has a public setter into a name-keyed table. CancelEdit writes those
 * snapshot values back and then forgets them, while EndEdit only drops the snapshot and so keeps
 * the current values. The snapshot field also marks whether an edit is in progress, so each
 * BeginEdit should be paired with one of the other two.
 */
using System.Collections;
using System.ComponentModel;
using System.Reflection;


namespace DesignPatterns
{
    public abstract class EditableObject : NotifyPropertyChanged, IEditableObject
    {
        private Hashtable pProperties;
        private bool pNotifyCancelEdit;

        /// <summary>
        /// When true, CancelEdit raises PropertyChanged for each property it restores; it stays
        /// false until a derived class sets it.
        /// </summary>
        protected bool NotifyCancelEdit
        {
            get { return pNotifyCancelEdit; }
            set { pNotifyCancelEdit = value; }
        }

        #region IEditableObject Members

        /// <summary>
        /// Begint met editeren van het object, houdt een kopie van de oude waardes der properties bij
        /// </summary>
        public void BeginEdit()
        {

            // A second BeginEdit during an edit keeps the first snapshot, so nested edits cancel
            // back to the outermost start.
            if (pProperties != null)
                return;
            PropertyInfo[] propertyArray = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            pProperties = new Hashtable(propertyArray.Length - 1); // wegens IsChanged property
            for (int i = 0; i < propertyArray.Length; i++)
            {
                if (propertyArray[i].GetSetMethod() != null)
                {
                    object value = propertyArray[i].GetValue(this, null);
                    pProperties.Add(propertyArray[i].Name, value);
                }
            }
        }

        /// <summary>
        /// Brengt terug naar de  oude waardes der properties
        /// </summary>
        public void CancelEdit()
        {
            if (pProperties == null)
                return;
            PropertyInfo[] propertyArray = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (int i = 0; i < propertyArray.Length; i++)
            {
                if (propertyArray[i].GetSetMethod() != null)
                {
                    object value = pProperties[propertyArray[i].Name];
                    object currValue = propertyArray[i].GetValue(this, null);
                    // This compares object references, so boxed value-type properties are written
                    // back even when their values are equal.
                    if (value != currValue)
                    {
                        propertyArray[i].SetValue(this, value, null);
                        if (NotifyCancelEdit)
                            onNotifyPropertyChanged(propertyArray[i].Name);
                    }
                }
            }
            pProperties = null;
        }

        /// <summary>
        /// Overbodige oude waardes der properties
        /// </summary>
        public void EndEdit()
        {
            pProperties = null;
        }
        #endregion



    }
}
