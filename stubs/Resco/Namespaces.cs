// Stand-in for the Resco library: namespaces the product names in `using` lines only. Each is
// declared by one internal marker so those lines compile; nothing in them is used.
namespace Resco.Core { internal static class NamespaceMarker { } }
namespace Resco.ObjectModel { internal static class NamespaceMarker { } }
namespace Resco.MessageBox { internal static class NamespaceMarker { } }
namespace Resco.Messagebox { internal static class NamespaceMarker { } }
namespace Resco.SmartGrid { internal static class NamespaceMarker { } }
namespace Resco.ProgressBar { internal static class NamespaceMarker { } }
namespace Resco.KeyboardPro { internal static class NamespaceMarker { } }
namespace Resco.Imaging { internal static class NamespaceMarker { } }
namespace Resco.TouchGestures { internal static class NamespaceMarker { } }
namespace Resco.VirtualCollections { internal static class NamespaceMarker { } }
namespace Resco.CommonControls.Messagebox { internal static class NamespaceMarker { } }
namespace Resco.CommonControls.TouchControls { internal static class NamespaceMarker { } }
namespace Resco.Controls.DetailsView { internal static class NamespaceMarker { } }
namespace Resco.Controls.DesignerSupport { internal static class NamespaceMarker { } }
namespace Resco.Controls.AdvancedComboBox { internal static class NamespaceMarker { } }
namespace RescoDataManager { internal static class NamespaceMarker { } }
namespace ManagedDataControls { internal static class NamespaceMarker { } }
