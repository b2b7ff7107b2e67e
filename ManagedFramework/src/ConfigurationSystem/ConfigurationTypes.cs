/*
 * Enumerations and one small struct for the configuration system: access and display levels for
 * parameters, parameter categories, and numeric codes for general and parser errors.
 */
namespace ManagedFramework.ConfigurationSystem
{
    /// <summary>
    /// Livelli di accesso alla configurazione.
    /// </summary>
    public enum AccessLevelEnum
    {
        /// <summary>
        /// Access levels start at 1, so a default-initialised AccessLevelEnum value (0) matches no
        /// named member.
        /// </summary>
        BASE = 1,
        ADVANCED = 2,
        SETUP = 3,
        READONLY = 4,
    }

    public enum ConfigurationCategory
    {
        System = 0,
        Device = 1,
        Scale = 2,
        UseMode = 3,
        Network = 4,
        Hardware = 5,
        Other = 6,
        Input = 7,
        Output = 8,
        Badge = 9,
    }

    /// <summary>
    /// Livelli di visualizzazione dei parametri.
    /// </summary>
    public enum DisplayLevelEnum
    {
        /// <summary>
        /// Display levels start at 0, so a default-initialised value is BASE.
        /// </summary>
        BASE = 0,
        ADVANCED = 1,
        SETUP = 2,
        HIDDEN = 3,
        RESERVED = 4,
        VOLATILE = 5,
    }

    public enum ExceptionCategory
    {
        GENERIC = 53,
        PARSER = 54,
    }

    public enum ExceptionDetail
    {
        NODE_NOT_EXISTS = 10020,
        SCHEMA_NOT_EXISTS = 10021,
        INSTANCE_NOT_EXISTS = 10022,
        ALIAS_NOT_EXISTS = 10023,
        COMPONENT_NOT_EXISTS = 10024,
    }

    public enum ExceptionDetailParser
    {
        /// <summary>
        /// Parser detail codes continue the numbering of ExceptionDetail above, which ends at
        /// 10024, so the two sets do not overlap.
        /// </summary>
        DUPLICATE_ENUMERATION = 10025,
        DUPLICATE_COMPONENT = 10026,
        DUPLICATE_PARAMETER = 10027,
        WRONG_DEFAULT_VALUE = 10028,
        SCHEMA_NOT_VALID = 10029,
        DUPLICATE_VALUE = 10030,
        SCHEMA_NOT_FOUND = 10031,
        INVALID_VALUE = 10032,
        UNKNOWN_TYPE = 10033,
        WRONG_NAME_SYNTAX = 10034,
        CATEGORY_NOT_VALID = 10035,
        WRONG_ENUMERATION_VALUE = 10036,
    }

    /// <summary>
    /// Groups the plugin, class and function names that together identify one external function.
    /// </summary>
    internal struct ExtFunctionInfo
    {
        public string PluginName;
        public string ClassName;
        public string FunctionName;
    }
}
