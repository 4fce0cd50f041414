// Stand-in for the Infragistics WinForms controls, which no registry serves: each type is a plain
// WinForms base class, so the forms that declare these controls build and run.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : global::System.Windows.Forms.DataGridView
	{
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : global::System.ComponentModel.Component
	{
	}
}

namespace Infragistics.Win.UltraWinDock
{
	public class UltraDockManager : global::System.ComponentModel.Component
	{
	}

	public class AutoHideControl : global::System.Windows.Forms.Control
	{
	}

	public class UnpinnedTabArea : global::System.Windows.Forms.Control
	{
	}

	public class WindowDockingArea : global::System.Windows.Forms.Control
	{
	}

	public class DockableWindow : global::System.Windows.Forms.Control
	{
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : global::System.Windows.Forms.TextBox
	{
	}
}

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBar : global::System.Windows.Forms.Control
	{
	}
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class UltraTabbedMdiManager : global::System.ComponentModel.Component
	{
	}
}
