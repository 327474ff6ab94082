/*
 * Each test starts the Studio over a temp folder holding a.bas, b.frm and config.txt, then drives
 * it through private handlers and fields reached by name through reflection. So renaming a Studio
 * member breaks these tests only at run time. Modal dialogs are answered in order from the
 * m_answers queue by a timer tick that runs on the UI thread. Any dialog found with the queue
 * empty is cancelled and its title recorded in m_unexpected, which fails the test. Failures on the
 * UI thread are rethrown on the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DotBasicRuntime;
using DotBasicStudio.panes;
using DotBasicStudio.windows;
using Xunit;

/// <summary>
/// Each test starts the Studio over a temp folder on an STA thread of its own and drives it through
/// its own handlers; modal dialogs are answered from a timer running inside their message loop.
/// </summary>
public class StudioTests
{
	/// <summary>
	/// Set on the UI thread by InStudio, and only usable inside its body.
	/// </summary>
	Studio m_studio;
	readonly Queue<Action<Form>> m_answers = new Queue<Action<Form>>();
	readonly List<string> m_unexpected = new List<string>();

	[Fact]
	public void StartFillsListsAndFollowsTheFolder()
	{
		InStudio(dir =>
		{
			// The lists follow the folder without any call from the test, so each check waits with
			// Until.
			Until(() => Items("m_listBas").SequenceEqual(new[] { "a.bas" }));
			Assert.Equal(new[] { "b.frm" }, Items("m_listFrm"));
			Assert.Equal(new[] { "<new>" }, TabTitles());
			File.WriteAllText(Path.Combine(dir, "c.bas"), "");
			Until(() => Items("m_listBas").Contains("c.bas"));
			File.Delete(Path.Combine(dir, "c.bas"));
			Until(() => !Items("m_listBas").Contains("c.bas"));
		});
	}

	[Fact]
	public void RunPrintsToOutputAndStopEndsTheRun()
	{
		InStudio(dir =>
		{
			// More lines than the pane shows, so it has to scroll.
			Editor().EditorText.Text = "For i = 1 To 40\nprint(\"line\", i)\nNext";
			// Toolbar button 4 starts a run and button 5 stops it. The buttons are found by
			// position, so inserting a button shifts these indexes.
			ToolBar(4);
			Until(() => Box("m_outputText").Text.EndsWith("line 39\nline 40\n"));

			Editor().EditorText.Text = "Dim n\nn = 0\nDo\nn = n + 1\nprint(n)\nLoop Until n < 0";
			ToolBar(4);
			// The loop never ends because n only grows, so the worker thread read from the
			// editor's fields must still be alive until Stop.
			Thread worker = (Thread)Field(Field(Editor(), "m_evalThread"), "thread_");
			Thread.Sleep(200);
			Assert.True(worker.IsAlive);
			ToolBar(5);
			Until(() => !worker.IsAlive);
			Editor().EditorText.Text = "print(\"again\")";
			ToolBar(4);
			Until(() => Box("m_outputText").Text.EndsWith("again\n"));
		});
	}

	[Fact]
	public void ParseErrorGoesToMessages()
	{
		InStudio(dir =>
		{
			Editor().EditorText.Text = "print(1+";
			ToolBar(4);
			Until(() => Box("m_messageText").Text.Contains("Exception"));
			// A parse error also switches the output tabs to the messages tab.
			Assert.Same(Field(m_studio, "m_tabMessages"), ((TabControl)Field(m_studio, "m_outputTabs")).SelectedTab);
		});
	}

	[Fact]
	public void OpenFromListSaveAndMessagesOfOpenedFile()
	{
		InStudio(dir =>
		{
			Until(() => Items("m_listBas").Any());
			List("m_listBas").SelectedItem = "a.bas";
			// Double-clicking the selected entry opens a second tab holding the file's text.
			Call(m_studio, "m_listBas_DoubleClick");
			Assert.Equal(new[] { "<new>", "a.bas" }, TabTitles());
			Assert.Equal("Dim x\nx = 1\n", Editor().EditorText.Text);

			Editor().EditorText.Text = "print(";
			Call(m_studio, "miSave_Click");
			// Save writes the editor text exactly, with no newline added.
			Assert.Equal("print(", File.ReadAllText(Path.Combine(dir, "a.bas")));
			ToolBar(4);
			Until(() => Box("m_messageText").Text.Contains("Exception"));
		});
	}

	[Fact]
	public void AddRenameDeleteFollowTheFolderListAndTabs()
	{
		InStudio(dir =>
		{
			((TabControl)Field(m_studio, "m_directories")).SelectedIndex = 1;
			// The answer is queued before the Call, because the dialog's modal loop runs inside
			// the Call and the timer answers from within it.
			Answer(f => { f.Controls.OfType<TextBox>().Single().Text = "n.bas"; f.DialogResult = DialogResult.OK; });
			Call(m_studio, "miAdd_Click");
			Assert.True(File.Exists(Path.Combine(dir, "n.bas")));
			Assert.Equal("n.bas", TabTitles().Last());
			Until(() => Items("m_listBas").Contains("n.bas"));

			List("m_listBas").SelectedItem = "n.bas";
			Answer(f => { f.Controls.OfType<TextBox>().Single().Text = "m.bas"; f.DialogResult = DialogResult.OK; });
			Call(m_studio, "miRename_Click");
			Assert.True(File.Exists(Path.Combine(dir, "m.bas")));
			Assert.False(File.Exists(Path.Combine(dir, "n.bas")));
			Assert.Equal("m.bas", TabTitles().Last());
			Assert.Equal("./m.bas", Editor().FileName);
			Until(() => Items("m_listBas").SequenceEqual(new[] { "a.bas", "m.bas" }));

			// onto a name that exists: nothing changes
			List("m_listBas").SelectedItem = "m.bas";
			// Renaming onto an existing name leaves both files and the tab title as they were.
			Answer(f => { f.Controls.OfType<TextBox>().Single().Text = "a.bas"; f.DialogResult = DialogResult.OK; });
			Call(m_studio, "miRename_Click");
			Assert.Equal("Dim x\nx = 1\n", File.ReadAllText(Path.Combine(dir, "a.bas")));
			Assert.True(File.Exists(Path.Combine(dir, "m.bas")));
			Assert.Equal("m.bas", TabTitles().Last());

			List("m_listBas").SelectedItem = "m.bas";
			// Answering Yes confirms the delete, which removes the file and closes its tab.
			Answer(f => f.DialogResult = DialogResult.Yes);
			Call(m_studio, "miDelete_Click");
			Assert.False(File.Exists(Path.Combine(dir, "m.bas")));
			Assert.Equal(new[] { "<new>" }, TabTitles());
			Until(() => Items("m_listBas").SequenceEqual(new[] { "a.bas" }));
		});
	}

	[Fact]
	public void FindReplaceAndGoTo()
	{
		InStudio(dir =>
		{
			EditorPane editor = Editor();
			RichTextBox text = editor.EditorText;
			text.Text = "aXbXc\nline two\nline three";
			// The search starts at the caret, so the first X is found at offset 1 and the next one
			// at offset 3.
			text.Select(0, 0);
			Call(editor, "miFind_Click");
			Form find = OwnForms().Last(f => f.Text == "Find");
			find.Controls.OfType<TextBox>().Single().Text = "X";
			Button next = find.Controls.OfType<Button>().Single(b => b.Text == "Find Next");
			next.PerformClick();
			Assert.Equal(1, text.SelectionStart);
			next.PerformClick();
			Assert.Equal(3, text.SelectionStart);

			text.Select(0, 0);
			Call(editor, "miReplace_Click");
			Form replace = OwnForms().Last(f => f.Text == "Replace");
			TextBox[] boxes = replace.Controls.OfType<TextBox>().ToArray();
			boxes[0].Text = "X";
			boxes[1].Text = "YY";
			Button replaceButton = replace.Controls.OfType<Button>().Single(b => b.Text == "Replace");
			// After two clicks both X's on the first line are replaced by YY.
			replaceButton.PerformClick();
			replaceButton.PerformClick();
			Assert.StartsWith("aYYbYYc\n", text.Text);

			Answer(f => { f.Controls.OfType<TextBox>().Single().Text = "2"; f.DialogResult = DialogResult.OK; });
			Call(editor, "miGoTo_Click");
			Assert.Equal(text.Text.IndexOf("\nline three"), text.SelectionStart);

			text.Text = "\nx";
			Answer(f => { f.Controls.OfType<TextBox>().Single().Text = "1"; f.DialogResult = DialogResult.OK; });
			Call(editor, "miGoTo_Click");
			Assert.Equal(0, text.SelectionStart);
		});
	}

	[Fact]
	public void ConsoleEvaluatesTheEnteredLine()
	{
		InStudio(dir =>
		{
			Call(m_studio, "miConsole_Click");
			BasicConsole console = OwnForms().OfType<BasicConsole>().Single();
			ConsolePane pane = console.Controls.OfType<ConsolePane>().Single();
			RichTextBox box = pane.ConsoleText();
			Action<string> enter = line =>
			{
				box.AppendText(line);
				box.Select(box.TextLength, 0);
				// The handler is called directly with Enter, so the newline the box would add
				// itself has to be inserted by hand afterwards.
				Call(pane, "m_richTextBox_KeyPress", box, new KeyPressEventArgs('\r'));
				box.SelectedText = "\n"; // what the box does with the Enter once the handler returns
			};
			enter("print(1+2)");
			Until(() => box.Lines.Contains("3"));
			Assert.StartsWith("print(1+2)\n3\n", box.Text);
			// a failing line leaves the keyboard with the console
			box.Focus();
			// The failing line's exception text ends up in the console, and the focus checked
			// below must still be on the box.
			enter("x = (1 +");
			Until(() => box.Text.Contains("MismatchedTokenException"));
			enter("print(6*7)");
			Until(() => box.Lines.Contains("42"));
			Assert.True(box.Focused);
			Assert.Same(Field(m_studio, "m_tabOutput"), ((TabControl)Field(m_studio, "m_outputTabs")).SelectedTab);
		});
	}

	[Fact]
	public void EditorWindowShowsEvalOutputAndMessages()
	{
		InStudio(dir =>
		{
			Call(m_studio, "miEditor_Click");
			DotBasicStudio.windows.Editor window = OwnForms().OfType<DotBasicStudio.windows.Editor>().Single();
			EditorPane pane = window.Controls.OfType<EditorPane>().Single();
			RichTextBox[] boxes = window.Controls.OfType<RichTextBox>().ToArray();
			pane.EditorText.Text = "6*7";
			pane.EditorText.SelectAll();
			// "Eval and print" shows 42 in one of the two boxes, which identifies the other one as
			// the message box.
			Call(pane, "miEvalPrint_Click");
			Until(() => boxes.Any(b => b.Text.Contains("42")));
			RichTextBox messages = boxes.Single(b => !b.Text.Contains("42"));
			pane.EditorText.Text = "x = (1 +";
			pane.EditorText.SelectAll();
			Call(pane, "miEval_Click");
			Until(() => messages.TextLength > 0);
		});
	}

	void InStudio(Action<string> body)
	{
		string dir = Path.Combine(Path.GetTempPath(), "studio-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "a.bas"), "Dim x\nx = 1\n");
		File.WriteAllText(Path.Combine(dir, "b.frm"), "");
		File.WriteAllText(Path.Combine(dir, "config.txt"), "License: [123]\n");
		string cwd = Directory.GetCurrentDirectory();
		// Console writers and the working folder are restored in finally, so redirections made
		// during the run do not carry over into later tests.
		TextWriter stdout = Console.Out, stderr = Console.Error;
		Exception error = null;
		Thread ui = new Thread(() =>
		{
			System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();
			try
			{
				Directory.SetCurrentDirectory(dir);
				m_studio = new Studio();
				m_studio.Show();
				answerer.Interval = 50;
				// A Windows Forms timer ticks through whatever message loop runs on its thread,
				// including a modal dialog's, so dialogs opened inside a Call still get answered.
				answerer.Tick += (s, e) => AnswerDialogs();
				answerer.Start();
				body(dir);
				// Checked after the body so that a dialog the test did not expect fails it even
				// when every other assert passed.
				Assert.Empty(m_unexpected);
			}
			catch (Exception e)
			{
				error = e;
			}
			finally
			{
				answerer.Dispose();
				if (m_studio != null)
				{
					// Static events keep the Studio's handlers alive. Removing delegates built for
					// the same instance and method unsubscribes them, so later parses do not reach
					// this Studio.
					Runtime.ParserEvent -= (Runtime.ParserEventHandler)Delegate.CreateDelegate(typeof(Runtime.ParserEventHandler), m_studio, "OnDisplayMessage");
					Runtime.RuntimeEvent -= (Runtime.RuntimeEventHandler)Delegate.CreateDelegate(typeof(Runtime.RuntimeEventHandler), m_studio, "OnDisplayRuntime");
				}
				// ToArray takes a snapshot first, because disposing a form changes the OpenForms
				// collection.
				foreach (Form f in OwnForms().ToArray())
				{
					f.Dispose();
				}
				Console.SetOut(stdout);
				Console.SetError(stderr);
				Directory.SetCurrentDirectory(cwd);
			}
		});
		// Windows Forms needs a single-threaded apartment.
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		// Waits up to 60 seconds. The captured error is rethrown with its original stack.
		Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the UI thread hangs");
		Directory.Delete(dir, true);
		if (error != null)
		{
			ExceptionDispatchInfo.Capture(error).Throw();
		}
	}

	// The next modal dialog gets the next answer; one nobody expects is cancelled and noted.
	void Answer(Action<Form> answer)
	{
		m_answers.Enqueue(answer);
	}

	void AnswerDialogs()
	{
		// Only dialogs still showing DialogResult.None are handled, so one that has been answered
		// but not yet closed is not answered twice by the next tick.
		foreach (Form f in OwnForms().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToArray())
		{
			if (m_answers.Count > 0)
			{
				m_answers.Dequeue()(f);
			}
			else
			{
				m_unexpected.Add(f.Text);
				f.DialogResult = DialogResult.Cancel;
			}
		}
	}

	// Application.OpenForms is process-wide; a form of another thread is no business of the test.
	static IEnumerable<Form> OwnForms()
	{
		return Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired);
	}

	static void Until(Func<bool> condition)
	{
		// Until runs on the UI thread itself, so DoEvents keeps the window's messages flowing
		// while it waits, for up to 10 seconds.
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!condition())
		{
			Assert.True(DateTime.Now < end, "timed out");
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	void ToolBar(int index)
	{
		ToolBar bar = (ToolBar)Field(m_studio, "m_toolBar");
		// The handler receives the bar and the button at that index, just as a real click would
		// send them.
		Call(m_studio, "m_toolBar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[index]));
	}

	EditorPane Editor()
	{
		return (EditorPane)Field(m_studio, "m_currentEditor");
	}

	RichTextBox Box(string name)
	{
		return (RichTextBox)Field(m_studio, name);
	}

	ListBox List(string name)
	{
		return (ListBox)Field(m_studio, name);
	}

	string[] Items(string list)
	{
		return List(list).Items.Cast<string>().ToArray();
	}

	string[] TabTitles()
	{
		return ((TabControl)Field(m_studio, "m_editorTabs")).TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
	}

	static object Field(object target, string name)
	{
		// GetField returns null for an unknown name, so a misspelled field fails here with a
		// NullReferenceException.
		return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
	}

	static void Call(object target, string name, params object[] args)
	{
		if (args.Length == 0)
		{
			// With no arguments given, the call passes a null sender and EventArgs.Empty, which
			// fits an EventHandler-shaped click handler.
			args = new object[] { null, EventArgs.Empty };
		}
		try
		{
			target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}
		catch (TargetInvocationException e)
		{
			// The inner exception is rethrown with its own stack, so a failing assert inside the
			// handler shows where it failed.
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}
}
