namespace AccessLvl.Command {
    using DesignPatterns;
    /// <summary>
    /// Command for change instance access level
    /// </summary>
    public class AccessLevel : ICommand {
        #region ICommand Members
        /// <summary>
        /// Execute changing access level for the instance
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public object Execute(object parameter) {
            // CanExecute always returns true, so this always opens the form and returns true;
            // false is returned only if CanExecute gains a condition.
            if (this.CanExecute(parameter)) {
                Manager.Instance.ShowAccessLevelForm();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Check if the operation is possible
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CanExecute(object parameter) {
            return true;
        }
        #endregion
    }
}
