/*
 * Lets a record expose its Instance key as a string.
 */
namespace DBLib
{
    public interface IInstanceObject
    {
        string Instance { get; }
    }
}
