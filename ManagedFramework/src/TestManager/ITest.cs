namespace ManagedFramework.TestManager
{
    /// <summary>
    /// interfaccia generica per le procedure di test.
    /// </summary>    
    public interface ITest
    {
        /// <summary>
        /// Esegue il test.
        /// </summary>
        void Execute();
    }
}
