/*
 * A concrete AAppend that declares no members of its own.
 */
namespace ManagedFramework.Device.Printer.Field
{
    public class AppendString : AAppend
    { }
}
