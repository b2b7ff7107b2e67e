using System;
using System.ComponentModel;

namespace DesignPatterns
{
    /// <summary>
    /// Abstracte classe waarvan elk data object zou moeten afgeleid worden
    /// vermits het een IsChanged property heeft en INotifyPropertyChanged implementeert
    /// </summary>
    public abstract class NotifyPropertyChanged : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        /// <summary>
        /// De INotifyPropertyChanged.PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        #region Over te nemen members

        protected enum ItemState { CHANGED, UNCHANGED }
        /// <summary>
        /// Only CheckPropertyChanged sets CHANGED and only ResetState clears it, so IsChanged stays
        /// true even after a value is set back to its original.
        /// </summary>
        protected NotifyPropertyChanged.ItemState pState = ItemState.UNCHANGED;
        public void ResetState()
        {
            pState = ItemState.UNCHANGED;
        }


        /// <summary>
        /// Checkt of een property 'oldValue' verschilt van 'newValue', 
        /// dan reset de ItemState van de klasse
        /// en roept de OnNotifyPropertyChanged method met de property naam 'propertyName'
        /// </summary>
        /// <remarks>Deze method moet in elke property gebruikt worden</remarks>
        protected bool CheckPropertyChanged<T>(string propertyName, ref T oldValue, ref T newValue)
        {
            // Two nulls count as equal. For value types the null checks are always false, so
            // Equals decides.
            if (oldValue == null && newValue == null)
                return false;
            else
            {
                // A null old value with a non-null new one always counts as a change.
                if ((oldValue == null && newValue != null)
                    || (!oldValue.Equals(newValue)))
                {
                    // The field is assigned before the event fires, so handlers read the new
                    // value.
                    oldValue = newValue;
                    pState = ItemState.CHANGED;
                    onNotifyPropertyChanged(propertyName);
                    return true;
                }
            }
            return false;
        }
        public bool IsChanged
        {
            get
            {
                return pState == ItemState.CHANGED;
            }
        }
        #endregion

        /// <summary>
        /// Roept de PropertyChanged event aan met de property naam 'propertyName'
        /// </summary>
        /// <remarks>Deze method moet in elke property gebruikt worden</remarks>
        protected void onNotifyPropertyChanged(string propertyName)
        {
            // The event is null while no handlers are attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }



        #endregion

    }
}
