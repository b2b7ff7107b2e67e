/*
 * Adds a Catalog string to the inherited append settings.
 */
namespace ManagedFramework.Device.Printer.Field
{
    public class AppendResource : AAppend
    {
        private string catalog;
        public string Catalog { get { return catalog; } set { catalog = value; } }
    }
}
