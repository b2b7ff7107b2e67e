using System;
using System.Data;

namespace DBLib {
    /// <summary>
    /// Managess current items in case of navigating in a bounded list
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CurrentItemManager<T> {

        #region public fields/properties

        /// <summary>
        /// Position is never derived from Current; callers set it, and it is cleared only when
        /// Current is set to null.
        /// </summary>
        private int? pPosition;

        /// <summary>
        /// Gets the curent item position
        /// </summary>
        public int? Position {
            get { return pPosition; }
            // Setting Position raises no event.
            set { this.pPosition = value; }
        }

        private T pCurrent;

        /// <summary>
        /// Gets/set the current object
        /// </summary>
        public virtual T Current {
            get { return pCurrent; }
            set {
                // Goes through setCurrent, so handlers receive a null command.
                this.setCurrent(value);
            }
        }

        #endregion

        #region Contruction

        /// <summary>
        /// Simple constructor
        /// </summary>
        public CurrentItemManager()
        { }

        /// <summary>
        /// Sets the field pCurrent if new value is different from the current
        /// </summary>
        /// <param name="item">The new current</param>
        protected void setCurrent(T item) {

            // Null to null is not a change, so no event is raised.
            if (this.pCurrent == null && item == null) {
                return;
            }
            // Equals on the old item decides what counts as a change, so an override on T controls
            // this; setting an equal item raises nothing and keeps the old instance.
            if (this.pCurrent == null || !this.pCurrent.Equals(item)) {
                if (item == null) {
                    // Clearing the current item also clears the position.
                    this.pPosition = null;
                    item = default(T);
                }
                this.pCurrent = item;
                // The event fires only after pCurrent holds the new item, so handlers read the new
                // Current.
                this.onCurrentChanged(null);
            }
        }

        /// <summary>
        /// Sets the field pCurrent passing the command if new value is different from the current
        /// </summary>
        /// <param name="item">The new current</param>
        /// <param name="command">database command</param>
        public virtual void SetCurrent(T item, IDbCommand command) {
            if (this.pCurrent == null && item == null) {
                return;
            }
            if (this.pCurrent == null || !this.pCurrent.Equals(item)) {
                if (item == null) {
                    this.pPosition = null;
                    item = default(T);
                }
                this.pCurrent = item;
                // Same rules as setCurrent, but the caller's command is passed on so handlers can
                // run on it.
                this.onCurrentChanged(command);
            }
        }
        #endregion

        #region events managment

        /// <summary>
        /// Signature of CurrentChanged event
        /// </summary>
        /// <param name="command">A data command</param>
        public delegate void CurrentChangedHandler(IDbCommand command);

        /// <summary>
        /// Occurs when changing the current item of the manager
        /// </summary>
        public event CurrentChangedHandler CurrentChanged;
        private void onCurrentChanged(IDbCommand command) {
            if (this.CurrentChanged != null) {
                this.CurrentChanged(command);
            }
        }

        #endregion

    }
}
