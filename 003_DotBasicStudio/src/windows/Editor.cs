using System;
using System.Drawing;
using System.Windows.Forms;
using DotBasicStudio.panes;

namespace DotBasicStudio.windows
{
	/// <summary>
	/// A second editor in a window of its own. Its pane's own output and message boxes lie under
	/// the editor, so Eval and Eval Print show what they write here.
	/// </summary>
	public class Editor : System.Windows.Forms.Form
	{
		EditorPane m_editorPane;

		public Editor()
		{
			m_editorPane = new EditorPane();
			m_editorPane.Dock = DockStyle.Fill;
			Controls.Add(m_editorPane);
			// Docked after the pane, so they take the bottom first and the pane fills the rest.
			m_editorPane.OutputText.Dock = DockStyle.Bottom;
			m_editorPane.OutputText.Height = 80;
			Controls.Add(m_editorPane.OutputText);
			m_editorPane.MessageText.Dock = DockStyle.Bottom;
			m_editorPane.MessageText.Height = 60;
			Controls.Add(m_editorPane.MessageText);
			ClientSize = new Size(500, 350);
			Text = "Editor";
		}
	}
}
