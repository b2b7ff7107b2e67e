// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
// The product names these namespaces in using lines only and takes no type from them; a
// namespace exists in an assembly only through a type, so each holds one internal marker.

namespace Resco.UIElements.CF3
{
    internal static class NamespaceMarker
    {
    }
}

namespace Resco.UIElements.Effects
{
    internal static class NamespaceMarker
    {
    }
}

namespace Resco.UIElements.Selectors
{
    internal static class NamespaceMarker
    {
    }
}
