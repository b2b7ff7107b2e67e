/*
 * Distinguishes the two kinds of plan node: Network and NetworkPC.
 */
namespace ManagedFramework.Sys.Plan
{
    public enum NodeType
    {
        Network = 0,
        NetworkPC = 1,
    }
}
