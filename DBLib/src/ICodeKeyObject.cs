/*
 * Lets a record expose a code string through GetCode.
 */
namespace DBLib
{
    public interface ICodeKeyObject
    {
        string GetCode();
    }
}
