// Namespaces that the code names only in `using` lines (SplitManager.cs, MainForm.Filter.cs);
// nothing in them is used.
namespace RalvoVik.ViewModel
{
}

namespace RalvoVik.BusinessLogicLayer
{
}
