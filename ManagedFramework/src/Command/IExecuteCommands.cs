namespace ManagedFramework.Command
{
    /// <summary>
    /// Interfaccia per l'esecuzione di un comando.
    /// </summary>
    public interface IExecuteCommands
    {
        /// <summary>
        /// Execute takes the sender's IP address and returns a text reply.
        /// </summary>
        string Execute(string senderIP);
    }

    /// <summary>
    /// Interfaccia per l'esecuzione di un comando con parametri.
    /// </summary>
    public interface IParameterCommand<T> : IExecuteCommands
    {
        /// <summary>
        /// Sets the parameters used by the parameterless Execute overload.
        /// </summary>
        void SetDefalutParameters(T args);

        string Execute(string senderIP, T args);
    }
}
