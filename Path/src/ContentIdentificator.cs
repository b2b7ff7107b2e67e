namespace Path
{
    /// <summary>
    /// Names of the framework's server ports: the managed framework (MF) and the native core (UMF).
    /// </summary>
    public static class ContentIdentificator
    {
        public const string MF = "MF";
        public const string UMF = "UMF";
    }
}
