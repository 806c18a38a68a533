// Stand-in for the MicroIO framework: namespaces that the program's files import and use nothing of.
// A namespace with no type is not seen from another assembly: each holds an internal Vazio.
namespace MicroIO.Strings { class Vazio { } }
namespace MicroIO.Business.Enums { class Vazio { } }
namespace MicroIO.Business.Extensions { class Vazio { } }
namespace MicroIO.Business.Institutions.Schools { class Vazio { } }
namespace MicroIO.Business.Schools { class Vazio { } }
namespace MicroIO.Business.Security { class Vazio { } }
namespace MicroIO.Business.Sige3 { class Vazio { } }
namespace MicroIO.Extensions { class Vazio { } }
namespace MicroIO.Data.Extensions { class Vazio { } }
namespace MicroIO.Data.Sige3 { class Vazio { } }
namespace MicroIO.Data.Security { class Vazio { } }
namespace MicroIO.Data.Mongo { class Vazio { } }
namespace MicroIO.Types.Enums2 { class Vazio { } }
namespace MicroIO.Forms.NavigatorDialog { class Vazio { } }
namespace MicroIO.Forms.Common.Data.DynamicDataGridView { class Vazio { } }
namespace MicroIO.Forms.Common.Data.BasicDataGrid { class Vazio { } }
namespace MicroIO.Forms.Common.Data.TreeGridHierarchical { class Vazio { } }
namespace MicroIO.Forms.SIGE3.Code { class Vazio { } }
namespace MicroIO.Applications.Exceptions { class Vazio { } }
namespace Sige3.Properties { class Vazio { } }
namespace Data.Sige3 { class Vazio { } }
