namespace AccessLvl.Configuration {
    /// <summary>
    /// Class for access level session instance
    /// </summary>
    public class AccessLevel {
        /// <summary>
        /// Plain holder with no validation; any field may be null, and nothing here checks or
        /// transforms the values.
        /// </summary>
        private string pInstance;
        /// <summary>
        /// Gets or sets current instance
        /// </summary>
        public string Instance {
            get { return pInstance; }
            set { pInstance = value; }
        }
        /// <summary>
        /// Stored as given; comparing passwords, for example against a confirmation entry, is left
        /// to the caller.
        /// </summary>
        private string pPassword2;
        /// <summary>
        /// Gets or sets password for advanced access on novice level
        /// </summary>
        public string Password2 {
            get { return pPassword2; }
            set { pPassword2 = value; }
        }
        private string pPassword3;
        /// <summary>
        /// Gets or sets password for advanced access on basic level
        /// </summary>
        public string Password3 {
            get { return pPassword3; }
            set { pPassword3 = value; }
        }
        private string pPassword4;
        /// <summary>
        /// Gets or sets password for advanced access on advanced level
        /// </summary>
        public string Password4 {
            get { return pPassword4; }
            set { pPassword4 = value; }
        }
        /// <summary>
        /// Nullable so "not set" stays distinct from false; read Value only after checking
        /// HasValue.
        /// </summary>
        private bool? pEnabled;
        /// <summary>
        /// Gets or sets Enable identification level
        /// </summary>
        public bool? Enabled {
            get { return pEnabled; }
            set { pEnabled = value; }
        }
        /// <summary>
        /// Nullable like Enabled; null is distinct from every level number, including 0.
        /// </summary>
        private int? pStartLevel;
        /// <summary>
        /// Gets or sets Starting level of the instance
        /// </summary>
        public int? StartLevel {
            get { return pStartLevel; }
            set { pStartLevel = value; }
        }
    }
}
