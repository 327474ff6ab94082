using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DotBasicRuntime;

namespace DotBasicStudio.util
{
	/// <summary>
	/// Colours the text of an editor box by token kind, using the runtime's own lexer. Once started,
	/// every change schedules a colouring a short delay later; typing or clicking puts a pending one
	/// off. The text is lexed on a background timer thread and the colours are set on the UI thread.
	/// </summary>
	public class Colorizer
	{
		const int Delay = 500;
		RichTextBox m_box;
		System.Threading.Timer m_timer;
		bool m_started;
		bool m_pending;
		bool m_colouring;
		int m_version;

		public Colorizer(RichTextBox box)
		{
			m_box = box;
			m_timer = new System.Threading.Timer(new TimerCallback(Tick), null, Timeout.Infinite, Timeout.Infinite);
		}

		public void Start()
		{
			m_started = true;
			Schedule();
		}

		public void Pause()
		{
			if (m_pending)
			{
				Schedule();
			}
		}

		public void Changed()
		{
			// The colouring itself changes the box; that is no change of the text.
			if (m_colouring)
			{
				return;
			}
			m_version++;
			if (m_started)
			{
				Schedule();
			}
		}

		public void Closing()
		{
			m_started = false;
			m_timer.Dispose();
		}

		void Schedule()
		{
			m_pending = true;
			m_timer.Change(Delay, Timeout.Infinite);
		}

		// Runs on a timer thread.
		void Tick(object state)
		{
			try
			{
				int version = 0;
				string text = null;
				m_box.Invoke(new MethodInvoker(delegate { version = m_version; text = m_box.Text; }));
				ArrayList spans = Lex(text);
				m_box.BeginInvoke(new MethodInvoker(delegate { Apply(version, spans); }));
			}
			catch (InvalidOperationException)
			{
				// no window (yet, or any more)
			}
		}

		/// <summary>
		/// Returns start, length and colour of every token that gets a colour. Lexing stops where the
		/// lexer fails, at a character it cannot read; the text before it is still coloured.
		/// </summary>
		static ArrayList Lex(string text)
		{
			ArrayList spans = new ArrayList();
			ArrayList lineStarts = new ArrayList();
			lineStarts.Add(0);
			for (int i = text.IndexOf('\n'); i >= 0; i = text.IndexOf('\n', i + 1))
			{
				lineStarts.Add(i + 1);
			}
			BasicLexer lexer = new BasicLexer(new StringReader(text));
			lexer.enableComments();
			try
			{
				for (antlr.Token t = lexer.nextToken(); t.Type != BasicLexer.EOF; t = lexer.nextToken())
				{
					// A token ends where the lexer stands once it is read; its text may not
					// show all of it (a string literal loses its quotes).
					Color color = ColorOf(t.Type);
					if (color != Color.Empty)
					{
						int start = (int)lineStarts[t.getLine() - 1] + t.getColumn() - 1;
						int end = lexer.getLine() > lineStarts.Count ? text.Length : (int)lineStarts[lexer.getLine() - 1] + lexer.getColumn() - 1;
						spans.Add(new object[] { start, end - start, color });
					}
				}
			}
			catch (Exception)
			{
			}
			return spans;
		}

		static Color ColorOf(int type)
		{
			switch (type)
			{
				case BasicLexer.COMMENT:
					return Color.Green;
				case BasicLexer.STRING_LITERAL:
				case BasicLexer.DATE_LITERAL:
					return Color.Brown;
				case BasicLexer.INT_LITERAL:
				case BasicLexer.FLOAT_LITERAL:
					return Color.DarkCyan;
				case BasicLexer.AND:
				case BasicLexer.EQV:
				case BasicLexer.IS:
				case BasicLexer.MOD:
				case BasicLexer.NOT:
				case BasicLexer.OR:
				case BasicLexer.XOR:
					return Color.Blue;
			}
			if (type >= BasicLexer.CALL && type <= BasicLexer.WITH)
			{
				return Color.Blue;
			}
			return Color.Empty;
		}

		// Runs on the UI thread. A result for text that has changed since is dropped; the change
		// has scheduled a new one.
		void Apply(int version, ArrayList spans)
		{
			if (version != m_version || !m_started)
			{
				return;
			}
			m_pending = false;
			m_colouring = true;
			int start = m_box.SelectionStart;
			int length = m_box.SelectionLength;
			m_box.SelectAll();
			m_box.SelectionColor = m_box.ForeColor;
			foreach (object[] span in spans)
			{
				m_box.Select((int)span[0], (int)span[1]);
				m_box.SelectionColor = (Color)span[2];
			}
			m_box.Select(start, length);
			m_colouring = false;
		}
	}
}
