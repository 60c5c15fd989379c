// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

// These namespaces are named only in using directives of the forms. Each needs one type to
// exist; the types are internal and serve nothing else.

namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Export { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.FilterEditor { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.API.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Utils { internal static class NamespaceMarker { } }
