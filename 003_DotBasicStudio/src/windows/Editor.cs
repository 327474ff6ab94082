using System;
using System.Drawing;
using System.Windows.Forms;
using DotBasicStudio.panes;

namespace DotBasicStudio.windows
{
	/// <summary>
	/// A second editor in a window of its own.
	/// </summary>
	public class Editor : System.Windows.Forms.Form
	{
		EditorPane m_editorPane;

		public Editor()
		{
			m_editorPane = new EditorPane();
			m_editorPane.Dock = DockStyle.Fill;
			Controls.Add(m_editorPane);
			ClientSize = new Size(500, 350);
			Text = "Editor";
		}
	}
}
