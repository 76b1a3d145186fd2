// Namespaces of the shared framework that several files of the parts import (3 files or more each) but from which
// no type is used. A namespace exists for `using` only when it holds a type, so each holds an empty internal marker.
// Imports of other unused namespaces (one or two files each) are dropped in those files instead.
namespace Galvetix.Utility.Base { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Logic { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Models { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Common { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Controller { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Log { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Provider.Sql { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Provider.FuncItemAccess { internal static class ImportedNamespace { } }
namespace Galvetix.Utility.Provider.Internal { internal static class ImportedNamespace { } }
namespace Ns.Exceptions { internal static class ImportedNamespace { } }
namespace Ns.Model { internal static class ImportedNamespace { } }
namespace Ns.Common.Models { internal static class ImportedNamespace { } }
