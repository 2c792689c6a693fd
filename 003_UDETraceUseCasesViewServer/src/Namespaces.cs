// Namespaces that files of this part import without using a name of them.
namespace UDETraceUseCasesViewServer.Properties
{
}

namespace UDEUtilities
{
}

namespace UDENetCOMLib
{
}
