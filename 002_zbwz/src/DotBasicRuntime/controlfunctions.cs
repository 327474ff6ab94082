/*
 * Supplies built-in functions for a BASIC-style script runtime. Each is a LibraryFunction subclass
 * whose Execute receives the current RuntimeScope and the call's argument values, and returns a
 * Value. The control functions evaluate the first argument, unwrap it to a Windows Forms Control,
 * change one property and hand back the same target. They return an Undefined value instead when
 * the target is not a control or is the wrong control type. The string functions follow BASIC
 * conventions such as 1-based positions; dir keeps a cursor in scope.Storage across calls, and
 * eval and include reach the interpreter through the "_runtime_" entry in scope.Variables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotBasic;
using BasicObject = DotBasic.Types.Value;
using Scope = DotBasic.Runtime.RuntimeScope;
using DbNothing = DotBasic.Types.Undefined;
using DbError = DotBasic.Types.Undefined;
using DbString = DotBasic.Types.StringValue;
using DbNumber = DotBasic.Types.IntegerValue;
using DbTrue = DotBasic.Types.TrueValue;
using DbForm = DotBasic.Types.FormObject;

namespace DotBasicRuntime
{
	public class DbControlDock : LibraryFunction
	{
		public DbControlDock() {}
        /// <summary>
        /// Sets the docking of the control in args[0] from a style name in args[1]; for example
        /// "Fill" is lowered to "fill" and maps to DockStyle.Fill.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();

			// Lowercasing makes the match case-insensitive, so "TOP", "Top" and "top" all select
			// DockStyle.Top.
			string dockName = args[1].Evaluate(scope).ToString().ToLower();
			switch (dockName)
			{
				case "bottom":
					ctl.Dock = DockStyle.Bottom;
					break;

				case "fill":
					ctl.Dock = DockStyle.Fill;
					break;

				case "left":
					ctl.Dock = DockStyle.Left;
					break;

				case "none":
					ctl.Dock = DockStyle.None;
					break;

				case "right":
					ctl.Dock = DockStyle.Right;
					break;

				case "top":
					ctl.Dock = DockStyle.Top;
					break;

				// An unrecognised name leaves Dock as it was, yet the target is still returned, so
				// the result does not show whether anything changed.
				default:
					break;
			}
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctldock";
		}
	}

	public class DbControlFont : LibraryFunction
	{
		public DbControlFont() {}
        /// <summary>
        /// Builds a new Font from a family name in args[1] and a size in args[2] and assigns it to
        /// the control.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();

			Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();
			string name = args[1].Evaluate(scope).ToString();
			// The number from ToNumber is widened to float; System.Drawing's Font constructor
			// measures this size in points and rejects a size of zero or below with an
			// ArgumentException.
			float size = args[2].Evaluate(scope).ToNumber();
			
			Font font = new Font(name, size);
			if (font != null)
				ctl.Font = font;

			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlfont";
		}
	}
	
	public class DbControlForecolor : LibraryFunction
	{
		public DbControlForecolor() {}
        /// <summary>
        /// Sets ForeColor from a KnownColor name matched without regard to case, so "red" or "RED"
        /// both select KnownColor.Red.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			Color color = Color.Black;
			bool found = false;
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();

			string colorName = args[1].Evaluate(scope).ToString().ToLower();
			// Enum.GetNames and Enum.GetValues list the members in the same order, so index i in
			// one array matches index i in the other.
			string[] names = Enum.GetNames(typeof(KnownColor));
			Array values = Enum.GetValues(typeof(KnownColor));
			// A linear scan; the first name equal to the requested one after lowercasing wins, and
			// the loop stops there.
			for (int i = 0; i < names.Length; i++)
			{
				if (names[i].ToLower() == colorName)
				{
					color = Color.FromKnownColor((KnownColor)values.GetValue(i));
					found = true;
					break;
				}
			}

			
			// When no name matched, found stays false and the control's color is left unchanged
			// rather than being set to the Black placeholder.
			if (found)
				ctl.ForeColor = color;
			
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlforecolor";
		}
	}

	public class DbControlHeight : LibraryFunction
	{
		public DbControlHeight() {}
        /// <summary>
        /// Acts as a getter or a setter depending on argument count: with only the target it
        /// returns the current height as a number, and with a second argument it assigns that
        /// height and returns the target.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();

            // With one argument, for a control 120 pixels tall, the result is the number 120
            // instead of the target.
            if (args.Length < 2)
                return new DbNumber(ctl.Height);

			ctl.Height = args[1].Evaluate(scope).ToNumber();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlheight";
		}
	}

	public class DbControlIntegralHeight : LibraryFunction
	{
		public DbControlIntegralHeight() {}
        /// <summary>
        /// Sets ListBox.IntegralHeight from the truthiness of args[1]; any other control type
        /// yields an Undefined result and is left untouched.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (ctl == null || (!(ctl is ListBox)))
				return new DbNothing();
			ListBox box = (ListBox)ctl;
			box.IntegralHeight = args[1].Evaluate(scope).IsTruthful();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlintegralheight";
		}
	}
	
	public class DbControlListAdd : LibraryFunction
	{
		public DbControlListAdd() {}
        /// <summary>
        /// Appends the text of args[1] to a ListBox's items.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			// Unlike most control functions here, args[0] and args[1] are used as received,
			// without Evaluate(scope).
			BasicObject target = args[0];
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (!(ctl is ListBox))
				return new DbNothing();
			ListBox list = (ListBox)ctl;
			// The item is stored as a string, so later reads of the list return text, not the
			// original value.
			list.Items.Add(args[1].ToString());
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctllistadd";
		}
	}
	
	public class DbControlListClear : LibraryFunction
	{
		public DbControlListClear() {}
        /// <summary>
        /// Removes every item from a ListBox, taking args[0] as received without evaluating it.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0];
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (!(ctl is ListBox))
				return new DbNothing();
			ListBox list = (ListBox)ctl;
			list.Items.Clear();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctllistclear";
		}
	}

	public class DbControlListSelectedIndex : LibraryFunction
	{
		public DbControlListSelectedIndex() {}
        /// <summary>
        /// Returns the zero-based index of the ListBox's selected item. Windows Forms reports -1
        /// when nothing is selected, and that value passes through unchanged, so script code sees 0
        /// for the first item and -1 for none.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0];
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (!(ctl is ListBox))
				return new DbNothing();
			ListBox list = (ListBox)ctl;
			return new DbNumber((list.SelectedIndex));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctllistselectedindex";
		}
	}

	public class DbControlLocation : LibraryFunction
	{
		public DbControlLocation() {}
        /// <summary>
        /// Moves the control to the point (args[1], args[2]), measured in its parent's coordinates,
        /// or in screen coordinates for a top-level form.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();

			int left = args[1].Evaluate(scope).ToNumber();
			int top = args[2].Evaluate(scope).ToNumber();
			// A form that is not yet initialised first gets StartPosition Manual. Without it,
			// Windows Forms would place the form by its start-position rule when first shown,
			// overriding the location set here.
			if (target is DbForm)
			{
				if (!((DbForm)target).IsInit())
					((Form)ctl).StartPosition = FormStartPosition.Manual;
			}

			ctl.Location = new Point(left, top);
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctllocation";
		}
	}

	public class DbControlMultiLine : LibraryFunction
	{
		public DbControlMultiLine() {}
        /// <summary>
        /// Turns Multiline on or off for any TextBoxBase, which covers both TextBox and
        /// RichTextBox, based on the truthiness of args[1].
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (ctl == null || (!(ctl is TextBoxBase)))
				return new DbNothing();
			TextBoxBase box = (TextBoxBase)ctl;
			box.Multiline = args[1].Evaluate(scope).IsTruthful();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlmultiline";
		}
	}
	
	public class DbControlScrollBars : LibraryFunction
	{
		public DbControlScrollBars() {}
        /// <summary>
        /// Sets scroll bars from a case-insensitive name: both, horizontal, none or vertical.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();

			string scrollBarsName = args[1].Evaluate(scope).ToString().ToLower();
			// Only a TextBox is changed; other controls, including RichTextBox, and unknown names
			// fall through with no change, but the target is still returned.
			if (ctl is TextBox)
			{
				switch (scrollBarsName)
				{
					case "both":
						((TextBox)ctl).ScrollBars = ScrollBars.Both;
						break;

					case "horizontal":
						((TextBox)ctl).ScrollBars = ScrollBars.Horizontal;
						break;

					case "none":
						((TextBox)ctl).ScrollBars = ScrollBars.None;
						break;

					case "vertical":
						((TextBox)ctl).ScrollBars = ScrollBars.Vertical;
						break;
				}
			}
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlscrollbars";
		}
	}
	
	public class DbControlSize : LibraryFunction
	{
		public DbControlSize() {}
        /// <summary>
        /// Resizes the control to width args[1] by height args[2] in one assignment; for example,
        /// 300 and 200 give a Size of 300x200.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();

			int width = args[1].Evaluate(scope).ToNumber();
			int height = args[2].Evaluate(scope).ToNumber();
			ctl.Size = new Size(width, height);
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlsize";
		}
	}

	public class DbControlSplitPosition : LibraryFunction
	{
		public DbControlSplitPosition() {}
        /// <summary>
        /// Moves a Splitter to the position in args[1]; any other control yields an Undefined
        /// result.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (ctl == null || (!(ctl is Splitter)))
				return new DbNothing();
			Splitter split = (Splitter)ctl;
			split.SplitPosition = args[1].Evaluate(scope).ToNumber();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlsplitposition";
		}
	}

	public class DbControlText : LibraryFunction
	{
		public DbControlText() {}
        /// <summary>
        /// Replaces the control's Text with the evaluated args[1] converted to a string; for a form
        /// this is the caption.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject target = args[0].Evaluate(scope);
            if (!target.IsControl())
                return new DbNothing();
            Control ctl = (Control)target.GetObject();
			if (ctl == null)
				return new DbNothing();
			ctl.Text = args[1].Evaluate(scope).ToString();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctltext";
		}
	}
	
	public class DbControlWordWrap : LibraryFunction
	{
		public DbControlWordWrap() {}
        /// <summary>
        /// Sets WordWrap on any TextBoxBase from the truthiness of args[1].
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			BasicObject target = args[0].Evaluate(scope);
			if (!target.IsControl())
				return new DbNothing();
			Control ctl = (Control)target.GetObject();
			if (ctl == null || (!(ctl is TextBoxBase)))
				return new DbNothing();
			TextBoxBase box = (TextBoxBase)ctl;
			box.WordWrap = args[1].Evaluate(scope).IsTruthful();
			return target;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ctlwordwrap";
		}
	}
		
	public class DbCurrentDir : LibraryFunction
	{
		public DbCurrentDir() {}
        /// <summary>
        /// Returns the process's current working directory as a string; arguments are ignored.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			return new DbString(System.IO.Directory.GetCurrentDirectory());
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "curdir";
		}
	}

	public class DbDecode64 : LibraryFunction
	{
		public DbDecode64() {}
        /// <summary>
        /// Decodes the Base64 text of args[0] to bytes, then turns them back into a string with
        /// Encoding.Default, the same encoding encode64 uses, so the two round-trip on one machine.
        /// Malformed Base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			return new DbString(System.Text.Encoding.Default.GetString(Convert.FromBase64String(args[0].ToString())));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "decode64";
		}
	}
	
	public class DbDir : LibraryFunction
	{
		public DbDir() {}
        /// <summary>
        /// Iterates directory entries across calls. A call with a path lists all files and
        /// subdirectories there, stores them in scope.Storage with a cursor at 0, and returns the
        /// first. Each later call without arguments returns the next entry, and Undefined once the
        /// list is exhausted.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string[] dirs = null;
			if (args.Length > 0)
			{
				// GetFileSystemEntries returns paths that begin with the given directory, not bare
				// names.
				dirs = System.IO.Directory.GetFileSystemEntries(args[0].ToString());
				scope.Storage["_dir_entries_"] = dirs;
				scope.Storage["_dir_index_"] = 0;
			}
			dirs = (string[])scope.Storage["_dir_entries_"];
			if (dirs == null)
				return new DbNothing();

			// For example, after dir("data") lists three entries, the first call returns entry 0
			// and the next two return entries 1 and 2. The fourth call sees idx 3 >= 3 and returns
			// Undefined without moving the cursor.
			int idx = (int)scope.Storage["_dir_index_"];
			if (idx >= dirs.Length)
				return new DbNothing();

			// The cursor is advanced before returning, so the next call yields the following
			// entry.
			scope.Storage["_dir_index_"] = idx + 1;
			return new DbString(dirs[idx]);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "dir";
		}
	}

	public class DbEncode64 : LibraryFunction
	{
		public DbEncode64() {}
        /// <summary>
        /// Converts args[0] to bytes with Encoding.Default and returns the Base64 text; "hi", for
        /// example, becomes "aGk=" under any ASCII-compatible default encoding.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			return new DbString(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(
				args[0].ToString())));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "encode64";
		}
	}
	
	public class DbEval : LibraryFunction
	{
		public DbEval() {}
        /// <summary>
        /// Evaluates the script text in args[0] synchronously on the calling thread and returns
        /// whatever value that evaluation produces.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			// The Runtime instance is found under "_runtime_" in scope.Variables, and the cast
			// assumes that entry holds a Runtime.
			Runtime runtime = (Runtime)scope.Variables["_runtime_"];
			return runtime.EvalOnCurrentThread(args[0].ToString());
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "eval";
		}
	}

	public class DbEvalAsync : LibraryFunction
	{
		public DbEvalAsync() {}
        /// <summary>
        /// Starts evaluating args[0] on a new thread and returns Undefined at once, without waiting
        /// for or reporting the result.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			Runtime runtime = (Runtime)scope.Variables["_runtime_"];
			runtime.EvalOnNewThread(args[0].ToString(), null);
			return new DbNothing();
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "evalasync";
		}
	}

	public class DbFormHide : LibraryFunction
	{
		public DbFormHide() {}
        /// <summary>
        /// Hides a form given either as a form value or as text naming a script variable that holds
        /// one; anything else yields Undefined.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			DbForm dbform = null;
			BasicObject arg = args[0].Evaluate(scope);
			if (arg.IsForm())
				dbform = (DbForm)arg;
			else
			{
				// The fallback treats the argument's text as a variable name and looks it up
				// through ScriptVars.GetVariable.
				arg = ScriptVars.GetVariable(arg.ToString());
				if (arg.IsForm())
					dbform = (DbForm)arg;
			}

			if (dbform == null)
				return new DbNothing();

			dbform.HideForm();
			return dbform;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "frmhide";
		}
	}

	public class DbFormShow : LibraryFunction
	{
		public DbFormShow() {}
        /// <summary>
        /// Shows a form located the same way as in frmhide, first initialising it when needed.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			DbForm dbform = null;
			BasicObject arg = args[0].Evaluate(scope);
			if (arg.IsForm())
				dbform = (DbForm)arg;
			else
			{
				arg = ScriptVars.GetVariable(arg.ToString());
				if (arg.IsForm())
					dbform = (DbForm)arg;
			}

			if (dbform == null)
				return new DbNothing();

			// A form that is not yet initialised is run through its own Execute, with this call's
			// scope and arguments, before ShowForm is called, so its initialisation happens before
			// it is displayed.
			if (!dbform.IsInit())
				dbform.Execute(scope, args);

			dbform.ShowForm();
			return dbform;
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "frmshow";
		}
	}

	public class DbHttpRequest : LibraryFunction
	{
		public DbHttpRequest() {}
        /// <summary>
        /// Fetches the URL in args[0] with a WebRequest and returns the whole response body as one
        /// string.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string url = args[0].ToString();
			System.Net.WebRequest request = System.Net.WebRequest.Create(url);
			string data;
			// The nested using blocks dispose the reader, stream and response once ReadToEnd
			// finishes, even if reading throws. Failures such as an unreachable host or an HTTP
			// error status surface as a WebException from GetResponse.
			using (System.Net.WebResponse response = request.GetResponse())
			using (System.IO.Stream stream = response.GetResponseStream())
			using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
				data = reader.ReadToEnd();

			return new DbString(data);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "httprequest";
		}
	}

	public class DbInclude : LibraryFunction
	{
		public DbInclude() {}
        /// <summary>
        /// Reads the script file whose path is in args[0], evaluates its text in the running
        /// interpreter on the current thread, and returns the evaluation's result.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string fname = args[0].ToString();
			// A missing file yields Undefined instead of an exception.
			if (!System.IO.File.Exists(fname))
				return new DbError();

			// The whole file is read into memory before evaluation starts.
			System.IO.StreamReader sr = System.IO.File.OpenText(fname);
			string contents = sr.ReadToEnd();
			sr.Close();

			Runtime runtime = (Runtime)scope.Variables["_runtime_"];
			return runtime.EvalOnCurrentThread(contents);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "include";
		}
	}
	
	public class DbInStr : LibraryFunction
	{
		public DbInStr() {}
        /// <summary>
        /// Returns the 1-based position of the first occurrence of args[1] in args[0], or 0 when it
        /// is absent. For example, "hello" and "l" give IndexOf 2 and so return 3, while a missing
        /// substring gives -1 + 1 = 0.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string str = args[0].ToString();
			string find = args[1].ToString();
			// String.IndexOf(string) compares using the current culture, and an empty find string
			// matches at index 0, giving 1.
			int idx = str.IndexOf(find);
			return new DbNumber(idx + 1);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "instr";
		}
	}
	
	public class DbInStrRev : LibraryFunction
	{
		public DbInStrRev() {}
        /// <summary>
        /// Works like instr but finds the last occurrence: "hello" and "l" give LastIndexOf 3 and
        /// so return 4, and not found gives 0.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string str = args[0].ToString();
			string find = args[1].ToString();
			int idx = str.LastIndexOf(find);
			return new DbNumber(idx + 1);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "instrrev";
		}
	}
	
	public class DbIsNothing : LibraryFunction
	{
		public DbIsNothing() {}
        /// <summary>
        /// Returns TrueValue when the evaluated argument is nothing, otherwise a new DbError, which
        /// is the same Undefined type that DbNothing names.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			if (!args[0].Evaluate(scope).IsNothing())
				return new DbError();
			return new DbTrue();
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "isnothing";
		}
	}
	
	public class DbIsNull : LibraryFunction
	{
		public DbIsNull() {}
        /// <summary>
        /// Same shape as isnothing but tests IsNull, returning TrueValue or Undefined.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			if (!args[0].Evaluate(scope).IsNull())
				return new DbError();
			return new DbTrue();
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "isnull";
		}
	}
	
	public class DbJoin : LibraryFunction
	{
		public DbJoin() {}
        /// <summary>
        /// Joins the elements of the array in args[0] with the delimiter in args[1], converting
        /// each element with ToString. For example, ["a","b","c"] with "," gives "a,b,c", and an
        /// empty array gives an empty string.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            BasicObject[] arr = args[0].ToArray();
			string[] sarr = new string[arr.Length];
			for (int i = 0; i < arr.Length; i++)
				sarr[i] = arr[i].ToString();

			string delim = args[1].ToString();
			return new DbString(String.Join(delim, sarr));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "join";
		}
	}

	public class DbLCase : LibraryFunction
	{
		public DbLCase() {}
        /// <summary>
        /// Lowercases the text of args[0] using the current culture's rules.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			return new DbString(args[0].ToString().ToLower());
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "lcase";
		}
	}
	
	public class DbLeft : LibraryFunction
	{
		public DbLeft() {}
        /// <summary>
        /// Returns the first args[1] characters of args[0]; when the count exceeds the length the
        /// whole text comes back, so "abc" with 5 gives "abc" and "abcdef" with 2 gives "ab".
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string text = args[0].ToString();
			int extent = args[1].ToNumber();
			// A count equal to the length goes on to Substring, which returns the full string; a
			// negative count makes Substring throw an ArgumentOutOfRangeException.
			if (extent > text.Length)
				return new DbString(text);
			return new DbString(text.Substring(0, extent));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "left";
		}
	}
	
	public class DbLen : LibraryFunction
	{
		public DbLen() {}
        /// <summary>
        /// Returns the length of args[0]'s text, counted in UTF-16 code units.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			return new DbNumber(args[0].ToString().Length);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "len";
		}
	}

	public class DbLTrim : LibraryFunction
	{
		public DbLTrim() {}
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			// TrimStart with no arguments removes all leading white-space characters and leaves
			// trailing ones.
			return new DbString(args[0].ToString().TrimStart());
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "ltrim";
		}
	}

	public class DbMid : LibraryFunction
	{
		public DbMid() {}
        /// <summary>
        /// Extracts len characters starting at the 1-based position start; "abcdef", 2, 3 becomes
        /// Substring(1, 3), which is "bcd".
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string text = args[0].ToString();
			int start = args[1].ToNumber();
			int len = args[2].ToNumber();
			// No clamping is done here, so a start of 0 or a range past the end makes Substring
			// throw an ArgumentOutOfRangeException.
			return new DbString(text.Substring(start - 1, len));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "mid";
		}
	}
	
	public class DbPrint : LibraryFunction
	{
		public DbPrint() {}
        /// <summary>
        /// Writes all arguments on one line separated by single spaces and ends the line after the
        /// last, so three arguments a, b, c produce "a b c" and a newline. Calling it with no
        /// arguments writes nothing.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
            for (int i = 0; i < args.Length; i++)
			{
				// Only the last argument is evaluated against the scope before conversion; earlier
				// ones are converted with ToString as received.
				if (i < args.Length - 1)
					scope.OutputHandler.Write(args[i].ToString() + " ");
				else
					scope.OutputHandler.WriteLine(args[i].Evaluate(scope).ToString());
			}
			return new DbNothing();
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "print";
		}
	}

	public class DbReplace : LibraryFunction
	{
		public DbReplace() {}
        /// <summary>
        /// Replaces every occurrence of args[1] in args[0] with args[2]; for example, "a-b-c", "-",
        /// "+" gives "a+b+c". String.Replace throws when the find text is empty.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string text = args[0].ToString();
			string find = args[1].ToString();
			string repl = args[2].ToString();
			return new DbString(text.Replace(find, repl));
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "replace";
		}
	}

	public class DbRight : LibraryFunction
	{
		public DbRight() {}
        /// <summary>
        /// Returns the last args[1] characters of args[0]; "abcdef" with 2 gives Substring(4),
        /// which is "ef", and a count at or above the length returns the whole text.
        /// </summary>
        public override BasicObject Execute(Scope scope, BasicObject[] args)
        {
			string text = args[0].ToString();
			int extent = args[1].ToNumber();
			if (text.Length > extent)
				return new DbString(text.Substring(text.Length - extent));
			return new DbString(text);
		}

		public override bool HasName()
		{
			return true;
		}

		public override bool HasToString()
		{
			return true;
		}

		public override string ToString()
		{
			return "right";
		}
	}
}
