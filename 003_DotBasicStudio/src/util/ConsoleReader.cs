using System;
using System.Windows.Forms;
using DotBasicRuntime;
using DotBasicStudio.panes;

namespace DotBasicStudio.util
{
	/// <summary>
	/// Evaluates the lines entered in a console pane, like an immediate window: the output, the
	/// value and the messages of each go to the pane.
	/// </summary>
	public class ConsoleReader
	{
		ConsolePane m_pane;
		Runtime m_runtime;

		public ConsoleReader(ConsolePane pane)
		{
			m_pane = pane;
			m_runtime = new Runtime(null);
			m_runtime.SetOutputWriter(pane.Out);
			m_runtime.SetMessageWriter(pane.Error);
		}

		/// <summary>
		/// Called on Enter, before the box has taken the line break, so the caret is still on the
		/// entered line. The line is run once the box has taken it, so the output follows it.
		/// </summary>
		public void EvaluateInput()
		{
			RichTextBox box = m_pane.ConsoleText();
			int line = box.GetLineFromCharIndex(box.SelectionStart);
			string text = box.Lines.Length > line ? box.Lines[line].Trim() : "";
			if (text.Length == 0)
			{
				return;
			}
			box.BeginInvoke(new MethodInvoker(delegate { m_runtime.EvalOnNewThread(text, m_pane.Out); }));
		}
	}
}
