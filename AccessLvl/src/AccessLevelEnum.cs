namespace AccessLvl {
    using System;
    /// <summary>
    /// Enum of Access level
    /// </summary>
    public enum AccessLevelEnum {
        /// <summary>
        /// Numbering starts at 1, so 0 matches no member and READONLY is 4.
        /// </summary>
        BASE = 1,
        ADVANCED,
        SETUP,
        READONLY
    }
}
