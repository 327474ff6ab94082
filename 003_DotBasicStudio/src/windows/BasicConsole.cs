using System;
using System.Drawing;
using System.Windows.Forms;
using DotBasicStudio.panes;

namespace DotBasicStudio.windows
{
	/// <summary>
	/// A window holding a console pane: type a statement or expression and press Enter.
	/// </summary>
	public class BasicConsole : System.Windows.Forms.Form
	{
		ConsolePane m_consolePane;

		public BasicConsole()
		{
			m_consolePane = new ConsolePane();
			m_consolePane.Dock = DockStyle.Fill;
			Controls.Add(m_consolePane);
			ClientSize = new Size(400, 250);
			Text = "BasicConsole";
		}
	}
}
