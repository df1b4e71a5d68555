// MainForm imports these report namespaces; none of their types is used by the program.
namespace Pity.Base.Reports
{
}

namespace Pity.Base.ReportSettingsEdit.Dialogs
{
}
