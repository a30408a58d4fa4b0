// Namespaces that the code names only in `using` lines (SplitManager.cs, PrinoVex_Merge_OST_Files MainForm.cs);
// nothing in them is used.
namespace RalvoVik.ViewModel
{
}

namespace RalvoVik.BusinessLogicLayer
{
}
