namespace ManagedFramework.TcpIp
{
    /// <summary>
    /// Scope (area) of a TcpIp exception, given as an area index of Except.Index.CB_Area.
    /// </summary>
    enum Ambito
    {
        Plugin = (int)ManagedFramework.Except.Index.CB_Area.APPLICATIONPLUGIN
    }
}
