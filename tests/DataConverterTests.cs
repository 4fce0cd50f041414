/*
 * Tests that drive the real forms through their menu items and buttons, with modal dialogs
 * answered by WhenShown. WhenShown hooks Application.Idle before the call that blocks on a dialog,
 * waits until a visible form of the wanted type is the newest open form, then runs the test's
 * action on it. Values read inside an action are copied to locals and asserted after the blocking
 * call returns. Tests run one at a time because Application.OpenForms and Application.Idle are
 * shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
	/// <summary>
	/// Each test drives the forms through their own menu items and buttons, under Mono and Xvfb.
	/// </summary>
	public class DataConverterTests
	{
		/// <summary>
		/// Once the message loop is idle with a visible T as the newest open form, hands it to the
		/// action, as a user would answer a modal dialog.
		/// </summary>
		private static void WhenShown<T>(Action<T> act) where T : Form
		{
			// The handler starts as null so the lambda can refer to itself and unsubscribe.
			EventHandler handler = null;
			handler = (sender, e) =>
			{
				// Only the newest open form is checked. While a LoginDialog is on top, a handler
				// waiting for MdiMainForm gets null from the cast and keeps waiting.
				T form = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] as T : null;
				if (form != null && form.Visible)
				{
					// Unsubscribing before the action means each registration acts at most once.
					Application.Idle -= handler;
					act(form);
				}
			};
			// The hook must be in place before the call that shows the dialog, because that call
			// does not return until the dialog closes.
			Application.Idle += handler;
		}

		[Fact]
		public void LoginHandsServerAndUserToTheMainWindowAndCancelEndsTheProgram()
		{
			MdiMainForm shown = null;
			string caption = null;
			// Both handlers are registered at once. The login one fires first, and the main-window
			// one waits until MdiMainForm is the newest form.
			WhenShown<LoginDialog>(login =>
			{
				login.ServerTextBox.Text = "db01";
				login.UserTextBox.Text = "ann";
				login.OkButton.PerformClick();
			});
			WhenShown<MdiMainForm>(main =>
			{
				shown = main;
				caption = main.Text;
				main.Close();
			});
			// Main blocks in ShowDialog and then in Application.Run, which returns when the
			// handler closes the main window.
			Program.Main();
			Assert.Equal("db01", shown.ServerName);
			Assert.Equal("ann", shown.UserName);
			Assert.Contains("db01", caption);
			Assert.Contains("ann", caption);
			// After Cancel, Application.Run is never reached, so the main-window handler never
			// fires and shown stays null.
			shown = null;
			WhenShown<LoginDialog>(login => login.CancelButton.PerformClick());
			WhenShown<MdiMainForm>(main => shown = main);
			Program.Main();
			Assert.Null(shown);
		}

		[Fact]
		public void ExitClosesTheMainWindow()
		{
			MdiMainForm main = new MdiMainForm();
			main.Show();
			main.ExitMenuItem.PerformClick();
			// Closing a form shown without ShowDialog disposes it.
			Assert.True(main.IsDisposed);
		}

		[Fact]
		public void WindowCommandsArrangeActivateAndCloseTheChildren()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				Form first = new Form { MdiParent = main };
				Form second = new Form { MdiParent = main };
				first.Show();
				second.Show();
				main.CascadeMenuItem.PerformClick();
				// Cascade moves the children apart but leaves them overlapping, while tiling
				// leaves no overlap.
				Assert.NotEqual(first.Location, second.Location);
				Assert.True(first.Bounds.IntersectsWith(second.Bounds));
				main.TileMenuItem.PerformClick();
				Assert.False(first.Bounds.IntersectsWith(second.Bounds));
				Form active = main.ActiveMdiChild;
				main.NextWindowMenuItem.PerformClick();
				Assert.NotSame(active, main.ActiveMdiChild);
				// Close Window removes only the active child, leaving one of two.
				main.CloseWindowMenuItem.PerformClick();
				Assert.Single(main.MdiChildren);
				main.CloseAllMenuItem.PerformClick();
				Assert.Empty(main.MdiChildren);
			}
		}

		[Fact]
		public void CutCopyAndPasteActOnTheFocusedTextBoxOfTheActiveChild()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				ProjectExplorerForm explorer = new ProjectExplorerForm { MdiParent = main };
				explorer.Show();
				TextBox search = explorer.SearchEditor;
				search.Focus();
				search.Text = "abc";
				// All three letters are copied. With the caret at 3, Paste appends them, giving
				// "abcabc", and then Cut empties the box.
				search.SelectAll();
				main.CopyMenuItem.PerformClick();
				search.Select(3, 0);
				main.PasteMenuItem.PerformClick();
				Assert.Equal("abcabc", search.Text);
				search.SelectAll();
				main.CutMenuItem.PerformClick();
				Assert.Equal("", search.Text);
			}
		}

		[Fact]
		public void AboutShowsTheAssemblysNameAndVersionAndOkClosesIt()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				AboutForm about = null;
				string name = null, version = null;
				WhenShown<AboutForm>(form =>
				{
					about = form;
					name = form.NameLabel.Text;
					version = form.VersionLabel.Text;
					form.OkButton.PerformClick();
				});
				main.AboutMenuItem.PerformClick();
				Assert.Equal("DataConverter", name);
				// The expected version is read from the same assembly that holds AboutForm.
				Assert.Contains(typeof(AboutForm).Assembly.GetName().Version.ToString(), version);
				Assert.True(about.IsDisposed);
			}
		}

		[Fact]
		public void OptionsOpensTheProxyDialog()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				ProxyDialog proxy = null;
				WhenShown<ProxyDialog>(form =>
				{
					proxy = form;
					form.OkButton.PerformClick();
				});
				main.OptionsMenuItem.PerformClick();
				// DialogResult can still be read after the OK button has closed the dialog.
				Assert.Equal(DialogResult.OK, proxy.DialogResult);
			}
		}

		[Fact]
		public void WizardGoesFromStepOneToStepTwoAndCancelMarksItCancelled()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				ImportWizard wizard = null;
				bool connectFirst = false, mappingNext = false, nextEnabled = true;
				string firstStep = null, nextStep = null;
				WhenShown<ImportWizard>(form =>
				{
					wizard = form;
					connectFirst = form.ConnectPage.Visible && !form.MappingPage.Visible;
					firstStep = form.StepLabel.Text;
					// Next switches from the connect page to the mapping page. On step 2 of 2,
					// Next is expected to be disabled.
					form.NextButton.PerformClick();
					mappingNext = form.MappingPage.Visible && !form.ConnectPage.Visible;
					nextStep = form.StepLabel.Text;
					nextEnabled = form.NextButton.Enabled;
					form.CancelButton.PerformClick();
				});
				main.NewMenuItem.PerformClick();
				Assert.True(connectFirst);
				Assert.Contains("1 of 2", firstStep);
				Assert.True(mappingNext);
				Assert.Contains("2 of 2", nextStep);
				Assert.False(nextEnabled);
				Assert.True(wizard.IsCancelled);
				Assert.True(wizard.IsDisposed);
			}
		}

		[Fact]
		public void OpenShowsTheChosenFileInAnExplorerChildAndCancelOpensNone()
		{
			string path = Path.GetTempFileName();
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				// The open-file dialog is matched as a plain Form. The path is typed into its
				// focused control and its accept button is pressed.
				WhenShown<Form>(dialog =>
				{
					dialog.ActiveControl.Text = path;
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				main.OpenMenuItem.PerformClick();
				// The one child is an explorer whose title is only the file name, not the full
				// path.
				ProjectExplorerForm explorer = Assert.IsType<ProjectExplorerForm>(Assert.Single(main.MdiChildren));
				Assert.Equal(path, explorer.ProjectPath);
				Assert.Equal(Path.GetFileName(path), explorer.Text);
				WhenShown<Form>(dialog => ((IButtonControl)dialog.CancelButton).PerformClick());
				main.OpenMenuItem.PerformClick();
				// Cancel adds no child, so the count stays at one.
				Assert.Single(main.MdiChildren);
			}
			// Removes the empty file that GetTempFileName created.
			File.Delete(path);
		}

		[Fact]
		public void NewItemsDialogKeepsTheQueryTypedWhenOkIsPressed()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				ProjectExplorerForm explorer = new ProjectExplorerForm { MdiParent = main };
				explorer.Show();
				QueryDialog query = null;
				WhenShown<QueryDialog>(form =>
				{
					query = form;
					form.QueryTextBox.Text = "select * from Orders";
					form.OkButton.PerformClick();
				});
				explorer.NewItemMenuItem.PerformClick();
				// QueryText still holds the typed text after OK closes the dialog.
				Assert.Equal("select * from Orders", query.QueryText);
			}
		}

		[Fact]
		public void OpenItemOpensAGridChildOfTheMainWindowForTheTableAndCancelOpensNone()
		{
			using (MdiMainForm main = new MdiMainForm())
			{
				main.Show();
				ProjectExplorerForm explorer = new ProjectExplorerForm { MdiParent = main };
				explorer.Show();
				WhenShown<TableSelectDialog>(form =>
				{
					form.TableComboBox.Text = "Orders";
					form.OkButton.PerformClick();
				});
				explorer.OpenItemMenuItem.PerformClick();
				// The grid opens as a child of the main window, next to the explorer, not inside
				// it.
				GridExportForm grid = Assert.Single(main.MdiChildren.OfType<GridExportForm>());
				Assert.Equal("Orders", grid.SelectedTable);
				Assert.Equal("Orders", grid.Text);
				WhenShown<TableSelectDialog>(form => form.CancelButton.PerformClick());
				explorer.OpenItemMenuItem.PerformClick();
				// After Cancel, the two children are still the explorer and the one grid.
				Assert.Equal(2, main.MdiChildren.Length);
			}
		}
	}
}
