using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace App
{
	internal static class Program
	{
		/// <summary>
		/// Asks for the server and user, then runs the main window with them; Cancel ends the program.
		/// </summary>
		[STAThread]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			using (LoginDialog login = new LoginDialog())
			{
				if (login.ShowDialog() == DialogResult.OK)
				{
					Application.Run(new MdiMainForm { ServerName = login.ServerTextBox.Text, UserName = login.UserTextBox.Text });
				}
			}
		}

		/// <summary>
		/// Lays the controls out in rows from the parent's top left and sizes the parent to hold them.
		/// A label shares its row with the text or combo box after it, and buttons in a row share one.
		/// </summary>
		internal static T Stack<T>(T parent, params Control[] controls) where T : Control
		{
			int x = 8, y = 8, height = 0, width = 0;
			Control previous = null;
			foreach (Control control in controls)
			{
				if (previous != null && !(previous is Label && (control is TextBoxBase || control is ComboBox) || previous is Button && control is Button))
				{
					x = 8;
					y += height + 6;
					height = 0;
				}
				control.Location = new Point(x, y);
				parent.Controls.Add(control);
				x = control.Right + 6;
				height = Math.Max(height, control.Height);
				width = Math.Max(width, control.Right);
				previous = control;
			}
			parent.ClientSize = new Size(width + 8, y + height + 8);
			return parent;
		}

		/// <summary>
		/// Makes the docking manager's hidden auto-hide panel and its four empty tab areas, one on
		/// each edge, for a form to add to its controls.
		/// </summary>
		internal static Control[] DockAreas(out AutoHideControl autoHidePanel, out UnpinnedTabArea leftTabArea, out UnpinnedTabArea rightTabArea, out UnpinnedTabArea topTabArea, out UnpinnedTabArea bottomTabArea)
		{
			return new Control[]
			{
				autoHidePanel = new AutoHideControl { Visible = false },
				leftTabArea = new UnpinnedTabArea { Dock = DockStyle.Left },
				rightTabArea = new UnpinnedTabArea { Dock = DockStyle.Right },
				topTabArea = new UnpinnedTabArea { Dock = DockStyle.Top },
				bottomTabArea = new UnpinnedTabArea { Dock = DockStyle.Bottom }
			};
		}
	}
}
