/*
 * Builds the windows of a database import and browsing tool and declares the plain data holders
 * around them. MdiMainForm is the MDI host. Its menu opens ImportWizard and the options and about
 * dialogs modally, opens each chosen file as a ProjectExplorerForm child, and sends Cut, Copy and
 * Paste to the focused text box of the active child. ProjectExplorerForm opens QueryDialog, or
 * TableSelectDialog followed by a GridExportForm in the same MDI parent. Each form creates its
 * controls in a private InitializeComponent called from its constructor. Forms that register a
 * Disposed handler dispose their component container with themselves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using MSFS = Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using MSDBT.MSDBTLibrary.Controls;

namespace App
{
    internal class AboutForm : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.Button OkButton;

		internal global::System.Windows.Forms.PictureBox LogoPictureBox;

		internal global::System.Windows.Forms.Label NameLabel;

		internal global::System.Windows.Forms.Label VersionLabel;

		internal global::System.Windows.Forms.Label CopyrightLabel;

		internal global::System.Windows.Forms.Label DescriptionLabel;

		internal AboutForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each ?. leaves a label's text null when the assembly lacks that attribute, so the label
		/// shows nothing. The version always comes from the assembly name. AcceptButton lets Enter
		/// press OK, and the button's DialogResult ends ShowDialog.
		/// </summary>
		private void InitializeComponent()
		{
			Assembly assembly = typeof(AboutForm).Assembly;
			this.Components = new Container();
			Program.Stack(this,
				this.LogoPictureBox = new PictureBox { Size = new Size(64, 64) },
				this.NameLabel = new Label { AutoSize = true, Text = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product },
				this.VersionLabel = new Label { AutoSize = true, Text = "Version " + assembly.GetName().Version },
				this.CopyrightLabel = new Label { AutoSize = true, Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright },
				this.DescriptionLabel = new Label { AutoSize = true, Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description },
				this.OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK });
			this.AcceptButton = this.OkButton;
			this.Text = "About";
		}
	}
}

namespace App.com.wellaria.www
{
	/// <summary>
	/// SOAP client for a binding named ProductServiceSoap, built on SoapHttpClientProtocol. Its
	/// body declares only three fields.
	/// </summary>
	[global::System.Web.Services.WebServiceBinding(Namespace = "http://www.wellaria.com/Services", Name = "ProductServiceSoap"), global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420"), global::System.ComponentModel.DesignerCategory("code"), global::System.Diagnostics.DebuggerStepThrough]
	public class ProductService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		internal global::System.Threading.SendOrPostCallback OperationCompletedCallback;

		internal bool UseDefaultCredentialsSetExplicitly;

		internal global::App.com.wellaria.www.GetCompletedEventHandler GetCompletedHandler;
	}

	/// <summary>
	/// Completion arguments that carry the raw result array beside the error, cancel flag and user
	/// state kept by AsyncCompletedEventArgs.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough, global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420"), global::System.ComponentModel.DesignerCategory("code")]
	public class GetProductCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		internal object[] Results;

		internal GetProductCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			// Stores the caller's array reference, so later changes the caller makes to that array
			// are visible here.
			this.Results = results;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
	public delegate void GetCompletedEventHandler(object sender, global::App.com.wellaria.www.GetProductCompletedEventArgs e);
}

namespace App
{
	/// <summary>
	/// AppSettingsReader extended with an XML node and a key string. No member shown here reads or
	/// writes them.
	/// </summary>
	public class ConfigReader : global::System.Configuration.AppSettingsReader
	{
		internal global::System.Xml.XmlNode ConfigNode;

		internal string ConfigKey;
	}

	/// <summary>
	/// Child window that shows a grid with a context menu for export, save, print, column, filter,
	/// sort and refresh commands, plus a status bar. ProjectExplorerForm opens it with
	/// SelectedTable and Text both set to the chosen table name.
	/// </summary>
	public class GridExportForm : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;

		internal global::Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;

		internal global::Infragistics.Win.UltraWinDock.UltraDockManager DockManager;

		internal global::Infragistics.Win.UltraWinDock.AutoHideControl AutoHidePanel;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea LeftTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea RightTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea TopTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea BottomTabArea;

		internal global::System.Windows.Forms.ContextMenuStrip GridContextMenu;

		internal global::System.Windows.Forms.ToolStripMenuItem ExportToExcelMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem PrintMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ColumnsMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem FilterMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem SortMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem RefreshMenuItem;

		internal global::System.Windows.Forms.SaveFileDialog SaveDialog;

		internal global::System.Windows.Forms.StatusStrip StatusBar;

		internal global::System.Windows.Forms.ToolStripStatusLabel StatusLabel;

		internal global::System.Windows.Forms.ToolStripStatusLabel RowCountLabel;

		internal global::System.Data.DataSet ResultData;

		internal string ConnectionString;

		/// <summary>
		/// Set by ProjectExplorerForm from the TableSelectDialog combo text. It is an empty string
		/// when nothing was typed or picked.
		/// </summary>
		internal string SelectedTable;

		internal bool IsExporting;

		internal GridExportForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Components owns the exporter, the dock manager and the save dialog. Through the
		/// ContextMenuStrip constructor it also owns the context menu. The Disposed handler
		/// disposes all of them with the form. The grid fills the client area and uses the same
		/// context menu. The status bar starts as "Ready" with an empty row count.
		/// </summary>
		private void InitializeComponent()
		{
			this.Components = new Container();
			this.Disposed += (sender, e) => this.Components.Dispose();
			this.Components.Add(this.ExcelExporter = new UltraGridExcelExporter());
			this.Components.Add(this.DockManager = new UltraDockManager());
			this.Components.Add(this.SaveDialog = new SaveFileDialog());
			this.GridContextMenu = new ContextMenuStrip(this.Components);
			this.GridContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.ExportToExcelMenuItem = new ToolStripMenuItem("&Export to Excel..."),
				this.SaveAsMenuItem = new ToolStripMenuItem("Save &As..."),
				this.PrintMenuItem = new ToolStripMenuItem("&Print..."),
				this.ColumnsMenuItem = new ToolStripMenuItem("&Columns"),
				this.FilterMenuItem = new ToolStripMenuItem("&Filter"),
				this.SortMenuItem = new ToolStripMenuItem("&Sort"),
				this.RefreshMenuItem = new ToolStripMenuItem("&Refresh")
			});
			this.StatusBar = new StatusStrip();
			this.StatusBar.Items.AddRange(new ToolStripItem[] { this.StatusLabel = new ToolStripStatusLabel("Ready"), this.RowCountLabel = new ToolStripStatusLabel() });
			this.Controls.Add(this.DataGrid = new UltraGrid { Dock = DockStyle.Fill, ContextMenuStrip = this.GridContextMenu });
			this.Controls.Add(this.StatusBar);
			this.Controls.AddRange(Program.DockAreas(out this.AutoHidePanel, out this.LeftTabArea, out this.RightTabArea, out this.TopTabArea, out this.BottomTabArea));
			this.ClientSize = new Size(600, 400);
		}
	}
}

namespace App.Resources
{
	/// <summary>
	/// Settings class with one static DefaultInstance field. Nothing shown here assigns that field.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase
	{
		internal static AppSettings DefaultInstance;
	}

	/// <summary>
	/// Resource holder with a static ResourceManager and culture. Neither is set in the code shown.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
	internal class AppResources
	{
		internal static global::System.Resources.ResourceManager ResourceMan;

		internal static global::System.Globalization.CultureInfo ResourceCulture;
	}
}

namespace App
{
	/// <summary>
	/// Two-step modal wizard. The connection page covers server, database, authentication and
	/// source choice. The mapping page covers table, sheet, columns, key, overwrite and validation.
	/// Next moves once from the first page to the second. Cancel records IsCancelled and closes the
	/// form. The other state fields are neither read nor written by the code shown.
	/// </summary>
	internal class ImportWizard : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.ComboBox ServerComboBox;

		internal global::System.Windows.Forms.Label ServerLabel;

		internal global::System.Windows.Forms.Label DatabaseLabel;

		internal global::System.Windows.Forms.CheckBox UseWindowsAuthCheckBox;

		internal global::System.Windows.Forms.CheckBox RememberPasswordCheckBox;

		internal global::System.Windows.Forms.Label UserLabel;

		internal global::System.Windows.Forms.TextBox UserTextBox;

		internal global::System.Windows.Forms.Label PasswordLabel;

		internal global::System.Windows.Forms.TextBox PasswordTextBox;

		internal global::System.Windows.Forms.RadioButton SqlAuthRadioButton;

		internal global::System.Windows.Forms.RadioButton WindowsAuthRadioButton;

		internal global::System.Windows.Forms.Label DatabaseNameLabel;

		internal global::System.Windows.Forms.ComboBox DatabaseComboBox;

		internal global::System.Windows.Forms.Label TableLabel;

		internal global::System.Windows.Forms.TextBox TableTextBox;

		internal global::System.Windows.Forms.Button BrowseButton;

		internal global::System.Windows.Forms.RadioButton ExistingTableRadioButton;

		internal global::System.Windows.Forms.RadioButton NewTableRadioButton;

		internal global::System.Windows.Forms.TextBox NewTableTextBox;

		internal global::System.Windows.Forms.Label NewTableLabel;

		internal global::System.Windows.Forms.ComboBox SheetComboBox;

		internal global::System.Windows.Forms.Label SheetLabel;

		internal global::System.Windows.Forms.ComboBox ColumnComboBox;

		internal global::System.Windows.Forms.Button RefreshButton;

		internal global::System.Windows.Forms.CheckBox HeaderRowCheckBox;

		internal global::System.Windows.Forms.ComboBox KeyColumnComboBox;

		/// <summary>
		/// This is System.Timers.Timer, not the Forms timer. When enabled, its Elapsed event is
		/// raised on a thread-pool thread unless SynchronizingObject is set.
		/// </summary>
		internal global::System.Timers.Timer ProgressTimer;

		internal global::System.Windows.Forms.OpenFileDialog SourceFileDialog;

		internal global::System.Windows.Forms.RadioButton FileSourceRadioButton;

		internal global::System.Windows.Forms.RadioButton ServerSourceRadioButton;

		internal global::System.Windows.Forms.Button NextButton;

		internal global::System.Windows.Forms.Label StepLabel;

		/// <summary>
		/// This field hides the inherited Form.CancelButton property, so InitializeComponent must
		/// use base.CancelButton to register it. Escape then clicks this button, which runs
		/// CancelButton_Click.
		/// </summary>
		internal global::System.Windows.Forms.Button CancelButton;

		internal global::System.Windows.Forms.FolderBrowserDialog FolderDialog;

		internal global::MSDBT.MSDBTLibrary.Controls.WizardControl WizardHost;

		internal global::System.Windows.Forms.CheckBox OverwriteCheckBox;

		internal global::System.Windows.Forms.Label ResultLabel;

		internal global::System.Windows.Forms.CheckBox ValidateCheckBox;

		internal global::MSDBT.MSDBTLibrary.Controls.WizardPage ConnectPage;

		internal global::MSDBT.MSDBTLibrary.Controls.WizardPage MappingPage;

		internal ConfigReader Settings;

		internal bool IsConnected;

		internal ConnectionProfile CurrentProfile;

		internal string ServerName;

		internal string DatabaseName;

		internal string FilePath;

		internal global::ADODB._Connection AdoConnection;

		internal string SelectedSheet;

		internal bool IsHeaderRow;

		internal string TableName;

		internal string KeyColumn;

		internal string MappingText;

		internal bool IsFileSource;

		internal bool IsNewTable;

		/// <summary>
		/// Only CancelButton_Click sets this flag, whether by click or Escape. Closing the window
		/// from its title bar leaves it false.
		/// </summary>
		internal bool IsCancelled;

		internal bool IsValidated;

		internal string LastError;

		internal ImportWizard()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// MappingPage is built hidden, so only ConnectPage shows at first. WizardHost takes the
		/// larger width and the larger height of the two pages, read after both are built, so
		/// either page fits. Example: pages of 300×200 and 340×180 give a 340×200 host.
		/// </summary>
		private void InitializeComponent()
		{
			this.Components = new Container();
			this.Disposed += (sender, e) => this.Components.Dispose();
			this.Components.Add(this.ProgressTimer = new global::System.Timers.Timer());
			this.Components.Add(this.SourceFileDialog = new OpenFileDialog());
			this.Components.Add(this.FolderDialog = new FolderBrowserDialog());
			this.ConnectPage = Program.Stack(new WizardPage { Dock = DockStyle.Fill },
				this.ServerLabel = new Label { Text = "Server:" },
				this.ServerComboBox = new ComboBox(),
				this.DatabaseLabel = new Label { Text = "Database", AutoSize = true },
				this.DatabaseNameLabel = new Label { Text = "Name:" },
				this.DatabaseComboBox = new ComboBox(),
				this.SqlAuthRadioButton = new RadioButton { Text = "SQL Server authentication", AutoSize = true },
				this.WindowsAuthRadioButton = new RadioButton { Text = "Windows authentication", AutoSize = true },
				this.UseWindowsAuthCheckBox = new CheckBox { Text = "Use Windows authentication", AutoSize = true },
				this.UserLabel = new Label { Text = "User:" },
				this.UserTextBox = new TextBox(),
				this.PasswordLabel = new Label { Text = "Password:" },
				this.PasswordTextBox = new TextBox { UseSystemPasswordChar = true },
				this.RememberPasswordCheckBox = new CheckBox { Text = "Remember password", AutoSize = true },
				Program.Stack(new Panel(),
					this.FileSourceRadioButton = new RadioButton { Text = "Import from a file", AutoSize = true },
					this.ServerSourceRadioButton = new RadioButton { Text = "Import from a server", AutoSize = true }));
			this.MappingPage = Program.Stack(new WizardPage { Dock = DockStyle.Fill, Visible = false },
				this.TableLabel = new Label { Text = "Table:" },
				this.TableTextBox = new TextBox(),
				this.BrowseButton = new Button { Text = "Browse..." },
				this.ExistingTableRadioButton = new RadioButton { Text = "Existing table", AutoSize = true },
				this.NewTableRadioButton = new RadioButton { Text = "New table", AutoSize = true },
				this.NewTableLabel = new Label { Text = "New table:" },
				this.NewTableTextBox = new TextBox(),
				this.SheetLabel = new Label { Text = "Sheet:" },
				this.SheetComboBox = new ComboBox(),
				this.ColumnComboBox = new ComboBox(),
				this.RefreshButton = new Button { Text = "Refresh" },
				this.HeaderRowCheckBox = new CheckBox { Text = "First row holds the column names", AutoSize = true },
				this.KeyColumnComboBox = new ComboBox(),
				this.OverwriteCheckBox = new CheckBox { Text = "Overwrite existing rows", AutoSize = true },
				this.ValidateCheckBox = new CheckBox { Text = "Validate", AutoSize = true },
				this.ResultLabel = new Label { AutoSize = true });
			this.WizardHost = new WizardControl { Width = Math.Max(this.ConnectPage.Width, this.MappingPage.Width), Height = Math.Max(this.ConnectPage.Height, this.MappingPage.Height) };
			this.WizardHost.Controls.AddRange(new Control[] { this.ConnectPage, this.MappingPage });
			Program.Stack(this,
				this.WizardHost,
				this.StepLabel = new Label { Text = "Step 1 of 2", AutoSize = true },
				this.NextButton = new Button { Text = "Next >" },
				this.CancelButton = new Button { Text = "Cancel" });
			this.NextButton.Click += this.NextButton_Click;
			this.CancelButton.Click += this.CancelButton_Click;
			base.CancelButton = this.CancelButton;
			this.Text = "Import Wizard";
		}

		/// <summary>
		/// The step is one-way because there is no Back button. Disabling Next after the mapping
		/// page appears stops a second click from running this again.
		/// </summary>
		private void NextButton_Click(object sender, EventArgs e)
		{
			this.ConnectPage.Visible = false;
			this.MappingPage.Visible = true;
			// The text can be fixed because the wizard has exactly two pages.
			this.StepLabel.Text = "Step 2 of 2";
			this.NextButton.Enabled = false;
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			// The flag is set before Close, so it is already true when the closing events run and
			// when ShowDialog returns.
			this.IsCancelled = true;
			this.Close();
		}
	}

	/// <summary>
	/// Child window with a docked explorer bar on the left of a splitter and a search box above a
	/// grid on the right. The tree menu opens QueryDialog, or opens a GridExportForm after a table
	/// is picked. The form-wide menu is the tab menu.
	/// </summary>
	public class ProjectExplorerForm : global::System.Windows.Forms.Form
	{
		internal global::System.Data.IDbConnection DbConnection;

		internal global::ADODB.Connection OleConnection;

		internal ConnectionProfile CurrentProfile;

		internal bool IsDirty;

		/// <summary>
		/// Full path of the file chosen in MdiMainForm's open dialog. The window title shows only
		/// the file name.
		/// </summary>
		internal string ProjectPath;

		internal string SearchText;

		internal bool IsLoaded;

		internal global::System.Drawing.Point DragStartPoint;

		internal global::System.ComponentModel.IContainer Components;

		internal global::Infragistics.Win.UltraWinDock.UltraDockManager DockManager;

		internal global::Infragistics.Win.UltraWinDock.AutoHideControl AutoHidePanel;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea LeftTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea RightTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea TopTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea BottomTabArea;

		internal global::System.Windows.Forms.SplitContainer MainSplitter;

		internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor SearchEditor;

		internal global::Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;

		internal global::System.Windows.Forms.ContextMenuStrip GridContextMenu;

		internal global::System.Windows.Forms.ToolStripMenuItem CopyMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem PasteMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem RenameMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem PropertiesMenuItem;

		internal global::System.Windows.Forms.SaveFileDialog SaveDialog;

		internal global::Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;

		internal global::Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerBar;

		internal global::Infragistics.Win.UltraWinDock.WindowDockingArea DockingArea;

		internal global::Infragistics.Win.UltraWinDock.DockableWindow ExplorerWindow;

		internal global::System.Windows.Forms.ContextMenuStrip TreeContextMenu;

		internal global::System.Windows.Forms.ToolStripMenuItem NewItemMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem OpenItemMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ExpandMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CollapseMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem RefreshTreeMenuItem;

		internal global::System.Windows.Forms.ContextMenuStrip TabContextMenu;

		internal global::System.Windows.Forms.ToolStripMenuItem CloseTabMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CloseAllTabsMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem MoveLeftMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem MoveRightMenuItem;

		internal global::System.Windows.Forms.StatusStrip StatusBar;

		internal global::System.Windows.Forms.ToolStripStatusLabel StatusLabel;

		internal global::System.Windows.Forms.ToolStripStatusLabel PositionLabel;

		internal global::System.Windows.Forms.ImageList IconList;

		internal global::System.Windows.Forms.ToolStripMenuItem ViewMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ThemeMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem LayoutMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem HelpMenuItem;

		internal ProjectExplorerForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// From the outside in, the left splitter panel holds the docking area, then the dockable
		/// window, then the explorer bar. The right panel holds the search editor docked at the top
		/// and the grid filling the rest. The image list and all three context menus are created
		/// with Components, so they are disposed with the form. Only New Item and Open Item get
		/// click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Components = new Container();
			this.Disposed += (sender, e) => this.Components.Dispose();
			this.Components.Add(this.DockManager = new UltraDockManager());
			this.Components.Add(this.SaveDialog = new SaveFileDialog());
			this.Components.Add(this.ExcelExporter = new UltraGridExcelExporter());
			this.IconList = new ImageList(this.Components);
			this.TreeContextMenu = new ContextMenuStrip(this.Components);
			this.TreeContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.NewItemMenuItem = new ToolStripMenuItem("&New Item...", null, this.NewItemMenuItem_Click),
				this.OpenItemMenuItem = new ToolStripMenuItem("&Open Item...", null, this.OpenItemMenuItem_Click),
				this.ExpandMenuItem = new ToolStripMenuItem("&Expand"),
				this.CollapseMenuItem = new ToolStripMenuItem("&Collapse"),
				this.RefreshTreeMenuItem = new ToolStripMenuItem("&Refresh")
			});
			this.GridContextMenu = new ContextMenuStrip(this.Components);
			this.GridContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.CopyMenuItem = new ToolStripMenuItem("&Copy"),
				this.PasteMenuItem = new ToolStripMenuItem("&Paste"),
				this.DeleteMenuItem = new ToolStripMenuItem("&Delete"),
				this.RenameMenuItem = new ToolStripMenuItem("Re&name"),
				this.PropertiesMenuItem = new ToolStripMenuItem("P&roperties")
			});
			this.TabContextMenu = new ContextMenuStrip(this.Components);
			this.TabContextMenu.Items.AddRange(new ToolStripItem[]
			{
				this.CloseTabMenuItem = new ToolStripMenuItem("&Close Tab"),
				this.CloseAllTabsMenuItem = new ToolStripMenuItem("Close &All Tabs"),
				this.MoveLeftMenuItem = new ToolStripMenuItem("Move &Left"),
				this.MoveRightMenuItem = new ToolStripMenuItem("Move &Right"),
				this.ViewMenuItem = new ToolStripMenuItem("&View"),
				this.ThemeMenuItem = new ToolStripMenuItem("&Theme"),
				this.LayoutMenuItem = new ToolStripMenuItem("La&yout"),
				this.HelpMenuItem = new ToolStripMenuItem("&Help")
			});
			this.ExplorerBar = new UltraExplorerBar { Dock = DockStyle.Fill, ContextMenuStrip = this.TreeContextMenu };
			this.ExplorerWindow = new DockableWindow { Dock = DockStyle.Fill, Text = "Explorer" };
			this.ExplorerWindow.Controls.Add(this.ExplorerBar);
			this.DockingArea = new WindowDockingArea { Dock = DockStyle.Fill };
			this.DockingArea.Controls.Add(this.ExplorerWindow);
			this.MainSplitter = new SplitContainer { Dock = DockStyle.Fill };
			this.MainSplitter.Panel1.Controls.Add(this.DockingArea);
			this.MainSplitter.Panel2.Controls.Add(this.DataGrid = new UltraGrid { Dock = DockStyle.Fill, ContextMenuStrip = this.GridContextMenu });
			this.MainSplitter.Panel2.Controls.Add(this.SearchEditor = new UltraTextEditor { Dock = DockStyle.Top });
			this.StatusBar = new StatusStrip();
			this.StatusBar.Items.AddRange(new ToolStripItem[] { this.StatusLabel = new ToolStripStatusLabel("Ready"), this.PositionLabel = new ToolStripStatusLabel() });
			this.Controls.Add(this.MainSplitter);
			this.Controls.Add(this.StatusBar);
			this.Controls.AddRange(Program.DockAreas(out this.AutoHidePanel, out this.LeftTabArea, out this.RightTabArea, out this.TopTabArea, out this.BottomTabArea));
			this.ContextMenuStrip = this.TabContextMenu;
			this.ClientSize = new Size(600, 400);
		}

		/// <summary>
		/// Shows the query dialog modally, then disposes it without reading QueryText or the dialog
		/// result.
		/// </summary>
		private void NewItemMenuItem_Click(object sender, EventArgs e)
		{
			using (QueryDialog dialog = new QueryDialog())
			{
				dialog.ShowDialog(this);
			}
		}

		private void OpenItemMenuItem_Click(object sender, EventArgs e)
		{
			using (TableSelectDialog dialog = new TableSelectDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// The combo text is read inside the using block, before the dialog is
					// disposed. The new window takes this form's MdiParent; if this form has none,
					// the new window opens top-level. An empty combo gives an empty table name and
					// title.
					new GridExportForm { MdiParent = this.MdiParent, SelectedTable = dialog.TableComboBox.Text, Text = dialog.TableComboBox.Text }.Show();
				}
			}
		}
	}

	public class MdiMainForm : global::System.Windows.Forms.Form
	{
		internal int SessionId;

		internal string UserName;

		/// <summary>
		/// Used only in the title built at Load, so it must be set before the form is first shown.
		/// </summary>
		internal string ServerName;

		internal bool IsReadOnly;

		internal global::System.ComponentModel.IContainer Components;

		internal global::Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager TabbedMdiManager;

		internal global::Infragistics.Win.UltraWinDock.AutoHideControl AutoHidePanel;

		internal global::Infragistics.Win.UltraWinDock.UltraDockManager DockManager;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea LeftTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea RightTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea TopTabArea;

		internal global::Infragistics.Win.UltraWinDock.UnpinnedTabArea BottomTabArea;

		internal global::System.Windows.Forms.MenuStrip MainMenu;

		internal global::System.Windows.Forms.ToolStripMenuItem FileMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem EditMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ViewMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ToolsMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem WindowMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem HelpMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem NewMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem OpenMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem SaveMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem PrintMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem ExitMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CutMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CopyMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem PasteMenuItem;

		internal global::System.Windows.Forms.OpenFileDialog OpenDialog;

		internal global::System.Windows.Forms.ToolStripMenuItem CascadeMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem TileMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CloseWindowMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem CloseAllMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem NextWindowMenuItem;

		internal global::System.Windows.Forms.ToolStripSeparator MenuSeparator;

		internal global::System.Windows.Forms.ToolStripMenuItem AboutMenuItem;

		internal global::System.Windows.Forms.ToolStripMenuItem OptionsMenuItem;

		internal global::System.Windows.Forms.HelpProvider ContextHelp;

		internal MdiMainForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Submenus are built inline with the ToolStripMenuItem constructor that takes text, image
		/// and child items. IsMdiContainer turns the client area into the host for child windows.
		/// The title is not set here but in the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.Components = new Container();
			this.Disposed += (sender, e) => this.Components.Dispose();
			this.Components.Add(this.TabbedMdiManager = new UltraTabbedMdiManager());
			this.Components.Add(this.DockManager = new UltraDockManager());
			this.Components.Add(this.OpenDialog = new OpenFileDialog());
			this.Components.Add(this.ContextHelp = new HelpProvider());
			this.MainMenu = new MenuStrip();
			this.MainMenu.Items.AddRange(new ToolStripItem[]
			{
				this.FileMenuItem = new ToolStripMenuItem("&File", null,
					this.NewMenuItem = new ToolStripMenuItem("&New...", null, this.NewMenuItem_Click),
					this.OpenMenuItem = new ToolStripMenuItem("&Open...", null, this.OpenMenuItem_Click),
					this.SaveMenuItem = new ToolStripMenuItem("&Save"),
					this.SaveAsMenuItem = new ToolStripMenuItem("Save &As..."),
					this.PrintMenuItem = new ToolStripMenuItem("&Print..."),
					this.MenuSeparator = new ToolStripSeparator(),
					this.ExitMenuItem = new ToolStripMenuItem("E&xit", null, this.ExitMenuItem_Click)),
				this.EditMenuItem = new ToolStripMenuItem("&Edit", null,
					this.CutMenuItem = new ToolStripMenuItem("Cu&t", null, this.CutMenuItem_Click),
					this.CopyMenuItem = new ToolStripMenuItem("&Copy", null, this.CopyMenuItem_Click),
					this.PasteMenuItem = new ToolStripMenuItem("&Paste", null, this.PasteMenuItem_Click)),
				this.ViewMenuItem = new ToolStripMenuItem("&View"),
				this.ToolsMenuItem = new ToolStripMenuItem("&Tools", null,
					this.OptionsMenuItem = new ToolStripMenuItem("&Options...", null, this.OptionsMenuItem_Click)),
				this.WindowMenuItem = new ToolStripMenuItem("&Window", null,
					this.CascadeMenuItem = new ToolStripMenuItem("&Cascade", null, this.CascadeMenuItem_Click),
					this.TileMenuItem = new ToolStripMenuItem("&Tile", null, this.TileMenuItem_Click),
					this.CloseWindowMenuItem = new ToolStripMenuItem("C&lose Window", null, this.CloseWindowMenuItem_Click),
					this.CloseAllMenuItem = new ToolStripMenuItem("Close &All", null, this.CloseAllMenuItem_Click),
					this.NextWindowMenuItem = new ToolStripMenuItem("&Next Window", null, this.NextWindowMenuItem_Click)),
				this.HelpMenuItem = new ToolStripMenuItem("&Help", null,
					this.AboutMenuItem = new ToolStripMenuItem("&About...", null, this.AboutMenuItem_Click))
			});
			this.Controls.Add(this.MainMenu);
			this.Controls.AddRange(Program.DockAreas(out this.AutoHidePanel, out this.LeftTabArea, out this.RightTabArea, out this.TopTabArea, out this.BottomTabArea));
			this.MainMenuStrip = this.MainMenu;
			this.IsMdiContainer = true;
			this.ClientSize = new Size(800, 600);
			this.Load += this.MdiMainForm_Load;
		}

		/// <summary>
		/// Runs at Load rather than during construction, so ServerName and UserName assigned after
		/// the constructor are used. A null field formats as empty. Example: product "Tool", server
		/// null and user "admin" give "Tool -  - admin".
		/// </summary>
		private void MdiMainForm_Load(object sender, EventArgs e)
		{
			this.Text = string.Format("{0} - {1} - {2}", Application.ProductName, this.ServerName, this.UserName);
		}

		/// <summary>
		/// The wizard runs modally and is disposed afterwards. Neither its IsCancelled flag nor its
		/// other fields are read here.
		/// </summary>
		private void NewMenuItem_Click(object sender, EventArgs e)
		{
			using (ImportWizard wizard = new ImportWizard())
			{
				wizard.ShowDialog(this);
			}
		}

		/// <summary>
		/// Each accepted file opens a new explorer child. Picking the same file twice gives two
		/// windows.
		/// </summary>
		private void OpenMenuItem_Click(object sender, EventArgs e)
		{
			if (this.OpenDialog.ShowDialog(this) == DialogResult.OK)
			{
				new ProjectExplorerForm { MdiParent = this, ProjectPath = this.OpenDialog.FileName, Text = Path.GetFileName(this.OpenDialog.FileName) }.Show();
			}
		}

		private void ExitMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The text box that has the focus in the active child window, looked for through the
		/// containers that hold it, or null.
		/// </summary>
		private TextBoxBase FocusedTextBox()
		{
			Control control = this.ActiveMdiChild;
			// Form, UserControl and SplitContainer are all ContainerControls, so the walk goes
			// down through each until it reaches a plain control. A null ActiveMdiChild or
			// ActiveControl fails the is test and ends the loop with null.
			while (control is ContainerControl)
			{
				control = ((ContainerControl)control).ActiveControl;
			}
			// TextBox, RichTextBox and MaskedTextBox derive from TextBoxBase. Anything else, such
			// as a combo box or a grid, gives null.
			return control as TextBoxBase;
		}

		private void CutMenuItem_Click(object sender, EventArgs e)
		{
			// The null-conditional call makes Cut do nothing when no text box has focus. Copy and
			// Paste below follow the same rule.
			this.FocusedTextBox()?.Cut();
		}

		private void CopyMenuItem_Click(object sender, EventArgs e)
		{
			this.FocusedTextBox()?.Copy();
		}

		private void PasteMenuItem_Click(object sender, EventArgs e)
		{
			this.FocusedTextBox()?.Paste();
		}

		/// <summary>
		/// Shows the proxy dialog modally. Its values are not read back here.
		/// </summary>
		private void OptionsMenuItem_Click(object sender, EventArgs e)
		{
			using (ProxyDialog dialog = new ProxyDialog())
			{
				dialog.ShowDialog(this);
			}
		}

		private void CascadeMenuItem_Click(object sender, EventArgs e)
		{
			this.LayoutMdi(MdiLayout.Cascade);
		}

		private void TileMenuItem_Click(object sender, EventArgs e)
		{
			// Tile always arranges the children horizontally.
			this.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void CloseWindowMenuItem_Click(object sender, EventArgs e)
		{
			// Does nothing when no child is active.
			this.ActiveMdiChild?.Close();
		}

		private void CloseAllMenuItem_Click(object sender, EventArgs e)
		{
			// MdiChildren returns an array, so children closing during the loop do not change what
			// is being walked. A child that cancels its own closing stays open, and the loop moves
			// on.
			foreach (Form child in this.MdiChildren)
			{
				child.Close();
			}
		}

		private void NextWindowMenuItem_Click(object sender, EventArgs e)
		{
			Form[] children = this.MdiChildren;
			if (children.Length > 0)
			{
				// IndexOf returns -1 when no child is active, which selects index 0. With three
				// children and the third active, (2 + 1) % 3 wraps to 0. The length check above
				// prevents a modulo by zero when there are no children.
				children[(Array.IndexOf(children, this.ActiveMdiChild) + 1) % children.Length].Activate();
			}
		}

		private void AboutMenuItem_Click(object sender, EventArgs e)
		{
			using (AboutForm about = new AboutForm())
			{
				about.ShowDialog(this);
			}
		}
	}

	/// <summary>
	/// Options dialog with a proxy checkbox, a host box with a Browse button, and a port box. OK
	/// closes it with DialogResult.OK, and nothing here checks the input.
	/// </summary>
	public class ProxyDialog : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.Button OkButton;

		internal global::System.Windows.Forms.Label HostLabel;

		internal global::System.Windows.Forms.TextBox HostTextBox;

		internal global::System.Windows.Forms.Button BrowseButton;

		internal global::System.Windows.Forms.CheckBox UseProxyCheckBox;

		internal global::System.Windows.Forms.TextBox PortTextBox;

		internal global::System.Windows.Forms.Label PortLabel;

		internal ProxyDialog()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Components = new Container();
			Program.Stack(this,
				this.UseProxyCheckBox = new CheckBox { Text = "Use a proxy server", AutoSize = true },
				this.HostLabel = new Label { Text = "Host:" },
				this.HostTextBox = new TextBox(),
				this.BrowseButton = new Button { Text = "Browse..." },
				this.PortLabel = new Label { Text = "Port:" },
				this.PortTextBox = new TextBox(),
				this.OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK });
			this.AcceptButton = this.OkButton;
			this.Text = "Options";
		}
	}

	/// <summary>
	/// Lets the user name a table. ProjectExplorerForm reads TableComboBox.Text after an OK result.
	/// The filter box and preview grid have no behaviour attached in this code.
	/// </summary>
	public class TableSelectDialog : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.Button OkButton;

		internal global::System.Windows.Forms.Button CancelButton;

		internal global::System.Windows.Forms.ComboBox TableComboBox;

		internal global::System.Windows.Forms.Label TableLabel;

		internal global::System.Windows.Forms.TextBox FilterTextBox;

		internal global::System.Windows.Forms.Label FilterLabel;

		internal global::Infragistics.Win.UltraWinGrid.UltraGrid PreviewGrid;

		internal TableSelectDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Both buttons set a DialogResult, so either one ends ShowDialog. Enter and Escape trigger
		/// them through AcceptButton and base.CancelButton. The base prefix is needed because the
		/// CancelButton field hides the inherited property.
		/// </summary>
		private void InitializeComponent()
		{
			this.Components = new Container();
			Program.Stack(this,
				this.TableLabel = new Label { Text = "Table:" },
				this.TableComboBox = new ComboBox(),
				this.FilterLabel = new Label { Text = "Filter:" },
				this.FilterTextBox = new TextBox(),
				this.PreviewGrid = new UltraGrid { Size = new Size(320, 150) },
				this.OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK },
				this.CancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.Text = "Open Table";
		}
	}

	/// <summary>
	/// Modal editor for a query text and a parameter line. The text is copied into QueryText when
	/// OK is pressed.
	/// </summary>
	public class QueryDialog : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.Button OkButton;

		internal global::System.Windows.Forms.Label QueryLabel;

		internal global::System.Windows.Forms.TextBox QueryTextBox;

		internal global::System.Windows.Forms.Button CancelButton;

		internal global::System.Windows.Forms.CheckBox ShowResultsCheckBox;

		internal global::System.Windows.Forms.TextBox ParameterTextBox;

		internal global::System.Windows.Forms.Label ParameterLabel;

		internal string QueryText;

		internal QueryDialog()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Components = new Container();
			Program.Stack(this,
				this.QueryLabel = new Label { Text = "Query:" },
				this.QueryTextBox = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Size = new Size(320, 120) },
				this.ParameterLabel = new Label { Text = "Parameters:" },
				this.ParameterTextBox = new TextBox { Width = 320 },
				this.ShowResultsCheckBox = new CheckBox { Text = "Show results", AutoSize = true },
				this.OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK },
				this.CancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
			this.OkButton.Click += this.OkButton_Click;
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.Text = "New Query";
		}

		/// <summary>
		/// Runs on the same click that sets DialogResult.OK, so QueryText is filled before
		/// ShowDialog returns. Enter reaches this handler too, through AcceptButton. Cancel leaves
		/// QueryText unchanged, which is null on a new dialog.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			this.QueryText = this.QueryTextBox.Text;
		}
	}

	/// <summary>
	/// Collects a server, a user and a password, with the password masked by the system password
	/// character. Nothing in this code reads the entered values.
	/// </summary>
	public class LoginDialog : global::System.Windows.Forms.Form
	{
		internal global::System.ComponentModel.IContainer Components;

		internal global::System.Windows.Forms.Button OkButton;

		internal global::System.Windows.Forms.Button CancelButton;

		internal global::System.Windows.Forms.Label UserLabel;

		internal global::System.Windows.Forms.TextBox UserTextBox;

		internal global::System.Windows.Forms.TextBox PasswordTextBox;

		internal global::System.Windows.Forms.Label PasswordLabel;

		internal global::System.Windows.Forms.Label ServerLabel;

		internal global::System.Windows.Forms.TextBox ServerTextBox;

		internal LoginDialog()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Components = new Container();
			Program.Stack(this,
				this.ServerLabel = new Label { Text = "Server:" },
				this.ServerTextBox = new TextBox(),
				this.UserLabel = new Label { Text = "User:" },
				this.UserTextBox = new TextBox(),
				this.PasswordLabel = new Label { Text = "Password:" },
				this.PasswordTextBox = new TextBox { UseSystemPasswordChar = true },
				this.OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK },
				this.CancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.Text = "Log In";
		}
	}

	/// <summary>
	/// Plain holder of a named connection's server, database, user, password, driver, DSN and
	/// description, plus an untyped Payload.
	/// </summary>
	public class ConnectionProfile
	{
		internal object Payload;

		internal string Name;

		internal string Server;

		internal string Database;

		internal string User;

		internal string Password;

		internal string Driver;

		internal string Dsn;

		internal string Description;
	}

	/// <summary>
	/// Standard is the only member, and it is also the value of a default or zero-initialised
	/// ImportMode.
	/// </summary>
	public enum ImportMode
	{
		Standard = 0
	}

	/// <summary>
	/// Registry subkey paths under SOFTWARE\ODBC. Each ends in a backslash so that a name can be
	/// appended, and each deeper path starts with its parent's text. Example: OdbcIniRoot + "Sales"
	/// gives SOFTWARE\ODBC\ODBC.INI\Sales. The registry hive is not fixed here.
	/// </summary>
	public class OdbcRegistryPaths
	{
		internal const string OdbcRoot = "SOFTWARE\\ODBC\\";

		internal const string OdbcIniRoot = "SOFTWARE\\ODBC\\ODBC.INI\\";

		internal const string OdbcDataSources = "SOFTWARE\\ODBC\\ODBC.INI\\ODBC Data Sources\\";

		internal const string OdbcInstRoot = "SOFTWARE\\ODBC\\ODBCINST.INI\\";

		internal const string OdbcDrivers = "SOFTWARE\\ODBC\\ODBCINST.INI\\ODBC Drivers\\";
	}

	/// <summary>
	/// Connection settings as plain strings. Nothing shown here fills or checks them.
	/// </summary>
	public class ConnectionParams
	{
		internal string ServerName;

		internal string DatabaseName;

		internal string UserName;

		internal string Password;

		internal string ProviderName;
	}

	/// <summary>
	/// Import settings bundled as plain strings: source, target, sheet, key, mapping file,
	/// connection fields, filter and query.
	/// </summary>
	public class ImportOptions
	{
		internal string SourceFile;

		internal string TargetTable;

		internal string SheetName;

		internal string KeyColumn;

		internal string MappingFile;

		internal string ServerName;

		internal string DatabaseName;

		internal string UserName;

		internal string Password;

		internal string ProviderName;

		internal string Filter;

		internal string Query;
	}
}
