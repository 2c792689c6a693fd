// Namespaces that files of this assembly name in their using lines; no type of them is used (an empty namespace of
// another assembly is not visible here).
namespace UDEHelpers { }
