/*
 * Windows Forms user control that hosts a program editor in a rich text box, with a right-click
 * menu for evaluation, undo, clipboard, find, replace and go-to. Editor text goes to a lazily
 * built Runtime: the whole text for Run, the selection for the Eval items. That Runtime's output
 * and message writers wrap two rich text boxes the host may supply. File commands load and write
 * the box's text and keep m_fileName, where "<new>" marks a buffer that Save must route through a
 * save dialog. The find and replace dialogs are modeless forms built in code, and they share
 * search text, direction and the last-match flag with the editor through instance fields.
 */
#region using directives

using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DotBasicRuntime;
using DotBasicStudio.util;
using DotBasic.Output;

#endregion

namespace DotBasicStudio.panes
{
  /// <summary>
  /// The editor box, its context menu and every menu item come from InitializeComponent. Dialogs,
  /// file I/O and evaluation are driven by public methods and by the menu handlers near the end of
  /// the class.
  /// </summary>
  public class EditorPane : System.Windows.Forms.UserControl
  {
    public EditorPane()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      // Created only after InitializeComponent, because the colorizer is bound to m_editPane,
      // which is null until the designer code has run.
      m_colorizer = new DotBasicStudio.util.Colorizer(m_editPane);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_editPane = new System.Windows.Forms.RichTextBox();
      this.m_editMenu = new System.Windows.Forms.ContextMenu();
      this.miEval = new System.Windows.Forms.MenuItem();
      this.miEvalPrint = new System.Windows.Forms.MenuItem();
      this.miEvalSep = new System.Windows.Forms.MenuItem();
      this.miUndo = new System.Windows.Forms.MenuItem();
      this.miRedo = new System.Windows.Forms.MenuItem();
      this.miUndoSep = new System.Windows.Forms.MenuItem();
      this.miCut = new System.Windows.Forms.MenuItem();
      this.miCopy = new System.Windows.Forms.MenuItem();
      this.miPaste = new System.Windows.Forms.MenuItem();
      this.miDelete = new System.Windows.Forms.MenuItem();
      this.miClipboardSep = new System.Windows.Forms.MenuItem();
      this.miSelectAll = new System.Windows.Forms.MenuItem();
      this.miSelectAllSep = new System.Windows.Forms.MenuItem();
      this.miFind = new System.Windows.Forms.MenuItem();
      this.miReplace = new System.Windows.Forms.MenuItem();
      this.miGoTo = new System.Windows.Forms.MenuItem();
      this.SuspendLayout();
      // 
      // m_editPane
      // 
      this.m_editPane.BackColor = System.Drawing.SystemColors.Window;
      this.m_editPane.ContextMenu = this.m_editMenu;
      this.m_editPane.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_editPane.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.m_editPane.Location = new System.Drawing.Point(0, 0);
      this.m_editPane.Name = "m_editPane";
      this.m_editPane.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
      this.m_editPane.ShowSelectionMargin = true;
      this.m_editPane.Size = new System.Drawing.Size(280, 200);
      this.m_editPane.TabIndex = 0;
      this.m_editPane.Text = "";
      this.m_editPane.WordWrap = false;
      this.m_editPane.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_editPane_MouseDown);
      this.m_editPane.TextChanged += new System.EventHandler(this.m_editPane_TextChanged);
      this.m_editPane.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_editPane_KeyPress);
      // 
      // m_editMenu
      // 
      this.m_editMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				this.miEval,
																				this.miEvalPrint,
																				this.miEvalSep,
																				this.miUndo,
																				this.miRedo,
																				this.miUndoSep,
																				this.miCut,
																				this.miCopy,
																				this.miPaste,
																				this.miDelete,
																				this.miClipboardSep,
																				this.miSelectAll,
																				this.miSelectAllSep,
																				this.miFind,
																				this.miReplace,
																				this.miGoTo});
      // 
      // miEval
      // 
      this.miEval.Index = 0;
      this.miEval.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
      this.miEval.Text = "Eval";
      this.miEval.Click += new System.EventHandler(this.miEval_Click);
      // 
      // miEvalPrint
      // 
      this.miEvalPrint.Index = 1;
      this.miEvalPrint.Text = "Eval Print";
      this.miEvalPrint.Click += new System.EventHandler(this.miEvalPrint_Click);
      // 
      // miEvalSep
      // 
      this.miEvalSep.Index = 2;
      this.miEvalSep.Text = "-";
      // 
      // miUndo
      // 
      this.miUndo.Index = 3;
      this.miUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
      this.miUndo.Text = "Undo";
      this.miUndo.Click += new System.EventHandler(this.miUndo_Click);
      // 
      // miRedo
      // 
      this.miRedo.Index = 4;
      this.miRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
      this.miRedo.Text = "Redo";
      this.miRedo.Click += new System.EventHandler(this.miRedo_Click);
      // 
      // miUndoSep
      // 
      this.miUndoSep.Index = 5;
      this.miUndoSep.Text = "-";
      // 
      // miCut
      // 
      this.miCut.Index = 6;
      this.miCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
      this.miCut.Text = "Cut";
      this.miCut.Click += new System.EventHandler(this.miCut_Click);
      // 
      // miCopy
      // 
      this.miCopy.Index = 7;
      this.miCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
      this.miCopy.Text = "Copy";
      this.miCopy.Click += new System.EventHandler(this.miCopy_Click);
      // 
      // miPaste
      // 
      this.miPaste.Index = 8;
      this.miPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
      this.miPaste.Text = "Paste";
      this.miPaste.Click += new System.EventHandler(this.miPaste_Click);
      // 
      // miDelete
      // 
      this.miDelete.Index = 9;
      this.miDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
      this.miDelete.Text = "Delete";
      this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
      // 
      // miClipboardSep
      // 
      this.miClipboardSep.Index = 10;
      this.miClipboardSep.Text = "-";
      // 
      // miSelectAll
      // 
      this.miSelectAll.Index = 11;
      this.miSelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
      this.miSelectAll.Text = "Select All";
      this.miSelectAll.Click += new System.EventHandler(this.miSelectAll_Click);
      // 
      // miSelectAllSep
      // 
      this.miSelectAllSep.Index = 12;
      this.miSelectAllSep.Text = "-";
      // 
      // miFind
      // 
      this.miFind.Index = 13;
      this.miFind.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
      this.miFind.Text = "Find...";
      this.miFind.Click += new System.EventHandler(this.miFind_Click);
      // 
      // miReplace
      // 
      this.miReplace.Index = 14;
      this.miReplace.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
      this.miReplace.Text = "Replace...";
      this.miReplace.Click += new System.EventHandler(this.miReplace_Click);
      // 
      // miGoTo
      // 
      this.miGoTo.Index = 15;
      this.miGoTo.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
      this.miGoTo.Text = "Go To...";
      this.miGoTo.Click += new System.EventHandler(this.miGoTo_Click);
      // 
      // EditorPane
      // 
      this.Controls.Add(this.m_editPane);
      this.Name = "EditorPane";
      this.Size = new System.Drawing.Size(280, 200);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Set to true only by TextBox_Change and cleared by Save after a successful write; NewFile
    /// offers to save only while it is true.
    /// </summary>
    bool IsContentModified = false;
    /// <summary>
    /// Search direction read by Find_Click; Direction_Click sets it, and opening either dialog
    /// resets it to downward to match that dialog's pre-checked Down button.
    /// </summary>
    bool IsDirectionDownward = true;
    /// <summary>
    /// Result of the latest Find_Click, read by Replace_Click to decide whether there is a selected
    /// match to overwrite.
    /// </summary>
    bool m_found;
    /// <summary>
    /// Search and replacement strings kept across dialog openings; each new dialog is seeded from
    /// them and its text boxes write back on every change.
    /// </summary>
    string TextToFind ="";
    string TextToReplace ="";

    private void miEval_Click(object sender, System.EventArgs e)
    {
        // Only the selected text is evaluated, and the returned engine is not kept, so Stop cannot
        // reach this evaluation.
        string program = m_editPane.SelectedText.Trim();
        Runtime.EvalOnNewThread(program, null);
    }

    /// <summary>
    /// Evaluates the whole trimmed editor text and stores the engine for Stop; a second Run
    /// replaces the stored engine, so Stop reaches only the latest one.
    /// </summary>
    public void Run()
    {
        string program = m_editPane.Text.Trim();
        m_evalThread = Runtime.EvalOnNewThread(program, null);
    }

    public void Stop()
    {
        // Does nothing until Run has been called at least once.
        if (null != m_evalThread) m_evalThread.Abort();
    }

    /// <summary>
    /// Gets the editor text box of the EditorPane
    /// </summary>
    public RichTextBox EditorText
    {
      get
      {
        if (null == m_editPane) { IntPtr h = m_editPane.Handle; } // force handle creation
        return m_editPane;
      }
    }

    public Runtime Runtime
    {
        get 
        {
            // Built on first access and reused from then on. The writers are attached only here,
            // so OutputText and MessageText must be set before the first evaluation for the
            // runtime to write to those boxes.
            if (null == m_runtime)
            {
                m_runtime = new Runtime(null);
                m_runtime.SetOutputWriter(OutputWriter);
                m_runtime.SetMessageWriter(MessageWriter);
            }
            return m_runtime;
        }
    }

    /// <summary>
    /// Gets or sets the OutputText property of the EditorPane
    /// </summary>
    public RichTextBox OutputText
    {
      get
      {
        if (null != m_outputText) { IntPtr h = m_outputText.Handle; } // force handle creation
        return m_outputText;
      }
      // Replacing the box after OutputWriter has been created does not redirect output, because
      // the cached writer is never rebuilt.
      set { m_outputText = value; }
    }

    /// <summary>
    /// Gets or sets the MessageText property of the EditorPane
    /// </summary>
    public RichTextBox MessageText
    {
      get
      {
        if (null != m_messageText) { IntPtr h = m_messageText.Handle; } // force handle creation
        return m_messageText;
      }
      set { m_messageText = value; }
    }

    TranscriptWriter m_outputWriter = null;
    TranscriptWriter m_messageWriter = null;
    /// <summary>
    /// Each writer wraps the box returned by the matching property at first use and is cached
    /// afterwards.
    /// </summary>
    TranscriptWriter OutputWriter { get { if (null == m_outputWriter) m_outputWriter = new TranscriptWriter(OutputText); return m_outputWriter; } }
    TranscriptWriter MessageWriter { get { if (null == m_messageWriter) m_messageWriter = new TranscriptWriter(MessageText); return m_messageWriter; } }

    /// <summary>
    /// Shows an open dialog starting in the current directory and returns the chosen path when
    /// OpenFile(path) succeeds. It returns null on cancel or on a failed load, which OpenFile(path)
    /// has already reported.
    /// </summary>
    public string OpenFile()
    {
      OpenFileDialog oFDialog = new OpenFileDialog();  
      oFDialog.InitialDirectory = Directory.GetCurrentDirectory();
      oFDialog.Filter = "Form Files (*.frm)|*.frm|Program Files (*.bas)|*.bas|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
      oFDialog.FilterIndex = 1;
      oFDialog.RestoreDirectory = true;
      string Path="";

      if(oFDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          Path = oFDialog.FileName;
          if (OpenFile(Path)) { return Path; }
          return null;
        }
        catch (Exception exp)
        {
          MessageBox.Show( "Error Occurred:\n" + exp.ToString());
        }
      }
      return null;
    }

    /// <summary>
    /// Loads the whole file into the editor, moves the caret to the start, records the path as
    /// title and file name, then starts the colorizer. Any read error is shown in a message box and
    /// yields false.
    /// </summary>
    public bool OpenFile(string path)
    {
        try
        {
            // Assigning Text raises TextChanged, so the colorizer is told of the new content
            // before Start is called.
            using (StreamReader sr = File.OpenText(path))
                m_editPane.Text = sr.ReadToEnd();
            m_editPane.SelectionStart=0;
            m_editPane.SelectionLength=0;
            this.Text = path;
            m_fileName = path;
            m_colorizer.Start();
            return true;
        }
        catch (Exception exp)
        {
            MessageBox.Show( "Error Occurred:\n" + exp.ToString());
            return false;
        }
    }

    public void SetFont()
    {
      // Font and colour are edited together, and both are applied only when the dialog returns OK.
      FontDialog f = new FontDialog();
      f.Font = m_editPane.Font;
      f.ShowColor = true;
      f.Color = m_editPane.ForeColor;

      if(f.ShowDialog() == DialogResult.OK)
      {
        m_editPane.Font = f.Font;
        m_editPane.ForeColor = f.Color;
      }

    }

    /// <summary>
    /// Clears the editor and marks the buffer as "&lt;new&gt;" so the next Save asks for a file
    /// name. When unsaved changes exist, the user may save first, discard them or cancel the whole
    /// operation.
    /// </summary>
    public void NewFile()
    {
      if(IsContentModified)
      {
        string msg = "The text in the " + m_fileName + " has been changed.\n Do you want to Save Changes?";
        DialogResult res = MessageBox.Show(msg, "Editor", MessageBoxButtons.YesNoCancel);
        switch (res)
        {
          case DialogResult.Cancel : return;
          case DialogResult.Yes:
            Save();
            // A save that was cancelled or failed keeps the text.
            if (IsContentModified) return;
            m_editPane.Text="";
            this.Text = "<new>";
            m_fileName = "<new>";
            return;
          case DialogResult.No:
            m_editPane.Text="";
            this.Text = "<new>";
            m_fileName = "<new>";
            return;
        }
      }
      else
      {
        m_editPane.Text="";
        this.Text = "<new>";
        m_fileName = "<new>";
      }
    }

    public void Save()
    {
      // A "<new>" buffer has no path yet, so it goes through the save dialog; any other name is
      // overwritten in place. The modified flag is cleared only when SaveAs returns a path.
      if(m_fileName == "<new>")
      {
        if (SaveAs(true) != null) IsContentModified = false;
        return;
      }
      if (SaveAs(false) != null) IsContentModified = false;
      return;
    }

    public void Closing()
    {
        // Forwards closing to the colorizer bound to the editor box.
        m_colorizer.Closing();
    }

    /// <summary>
    /// Writes the editor text to a file and returns the path written, or null when the dialog is
    /// cancelled or the write fails. With ShowDialog false no dialog appears, and the current
    /// m_fileName is used as it stands.
    /// </summary>
    public string SaveAs(bool ShowDialog)
    {
      bool FileSelected = false;
      SaveFileDialog oFDialog = new SaveFileDialog();  
      oFDialog.Filter = "Form Files (*.frm)|*.frm|Program Files (*.bas)|*.bas|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
      oFDialog.FilterIndex = 1;
      oFDialog.RestoreDirectory = true;
      String Path="";  
      if(ShowDialog)
      {
        if(oFDialog.ShowDialog() == DialogResult.OK)
        {
          Path = oFDialog.FileName;
          FileSelected=true;
        }
      }
      else
      {
        Path = m_fileName;
        FileSelected = true;
      }
      if(FileSelected)
      {
        try
        {
          // File.CreateText creates or truncates the file, so the saved file holds exactly the
          // editor text.
          using (StreamWriter SW = File.CreateText(Path))
          {
            SW.Write(m_editPane.Text);
            SW.Flush();
          }
          // Title and file name change only after a successful write, so a failed Save As keeps
          // the previous name.
          this.Text = Path;
          m_fileName = Path;
          return Path;
        }
        catch (Exception exp)
        {
          // Errors are reported here and turned into a null result, which Save reads as not saved.
          MessageBox.Show(exp.ToString());
        }
      }
      return null;
    }

    /// <summary>
    /// Marks the buffer as changed; Save is what clears the flag again.
    /// </summary>
    public void TextBox_Change(Object sender, EventArgs eArgs)
    {
      IsContentModified = true;
    }

    public void TextBox_KeyUp(Object sender, KeyEventArgs kArgs)
    {
      try
      {
          int iPos;
          int iPosInLine;
          int iPosInLine2;
          iPosInLine2 = m_editPane.Text.LastIndexOf("\n", m_editPane.SelectionStart); 
          #region FindPos and PosInLine
        if(iPosInLine2 > -1)
        {
          if(iPosInLine2 == m_editPane.SelectionStart)
          {
            iPosInLine = m_editPane.SelectionStart-iPosInLine2;
            iPosInLine2 = m_editPane.Text.LastIndexOf("\n", m_editPane.SelectionStart-1);
            iPos = m_editPane.SelectionStart-iPosInLine2-1;
          }
          else
          {
            iPosInLine = m_editPane.SelectionStart-iPosInLine2;
            iPos = m_editPane.SelectionStart-iPosInLine+1;
          }
        }
        else
        {
          iPosInLine = m_editPane.SelectionStart;
          iPos = m_editPane.SelectionStart+1;
        }
        #endregion
        int lineNumber = m_editPane.GetLineFromCharIndex(m_editPane.SelectionStart);
      }
      catch(Exception)
      {}
    }

    public void TextBox_KeyPress(Object sender, KeyPressEventArgs kpArgs)
    {
      TextBox_KeyUp(null, null);
    }

    public void TextBox_MouseDown(Object sender, MouseEventArgs mArgs)
    {
      TextBox_KeyUp(null, null);
    }

    public void Copy()
    {
      if(m_editPane.SelectedText != "")
      {
        m_editPane.Copy();
        TextBox_KeyUp(null, null);
      }
    }

    public void Paste()
    {
      // Pastes only when the clipboard holds string data; other clipboard contents are ignored.
      if (Clipboard.GetDataObject().GetDataPresent("System.String"))
      {
        m_editPane.Paste();
        TextBox_KeyUp(null, null);
      }
    }

    public void Undo()
    {
      if(m_editPane.CanUndo)
      {
        m_editPane.Undo();
        TextBox_KeyUp(null, null);
      }
    }

    public void Redo()
    {
      if(m_editPane.CanRedo)
      {
        m_editPane.Redo();
        TextBox_KeyUp(null, null);
      }
    }

    public void Cut()
    {
      if(m_editPane.SelectedText != "")
      {
        m_editPane.Cut();
        TextBox_KeyUp(null, null);
      }
    }

    /// <summary>
    /// Shows a modal go-to dialog prefilled with LineNumber, or "0" when that is empty. It returns
    /// the parsed number on OK, -1 when the text is not an integer, and 0 on Cancel, so a typed 0
    /// looks the same as Cancel.
    /// </summary>
    public int GoTo(string LineNumber)
    {
      //create a dialog
      Form f = new Form();
      System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
      Button btnOK = new Button(),
      btnCancel = new Button();

      btnOK.Text = "OK";

      btnOK.DialogResult = DialogResult.OK;

      btnCancel.Text = "Cancel";
      btnCancel.DialogResult = DialogResult.Cancel;
      t.Text = LineNumber;

      if(t.Text.Length == 0)
      {
        t.Text = "0";
      }

      f.Size = new Size(230, 100);
      f.Text = "Go to Line";
      f.AcceptButton = btnOK;
      f.CancelButton = btnCancel;
      f.MaximizeBox = false;
      f.MinimizeBox = false;
      f.FormBorderStyle = FormBorderStyle.FixedDialog;
      
      f.Location = new Point(this.Left + System.Math.Abs(this.Width-f.Width)/2, this.Top + 100);

      t.Location = new Point(10, t.Top + 10);
      btnOK.Location = new Point(t.Left + t.Width + 20, 10);
      btnCancel.Location = new Point(btnOK.Left, btnOK.Top + btnOK.Height + 10);

      f.Controls.Add(t);
      f.Controls.Add(btnOK);
      f.Controls.Add(btnCancel);

      f.ShowDialog(this);
      int ln;
      if (f.DialogResult == DialogResult.OK)
      {
        try
        {
          f.Dispose();
          ln = int.Parse(t.Text);
        }
        catch (Exception)
        {
          // A non-numeric entry becomes -1, which MoveToLine rejects with its out-of-range
          // message.
          ln = -1;
        }
      }
      else { f.Dispose(); return 0; }
      return ln;
    }

    /// <summary>
    /// Searches from the caret for TextToFind, selects the hit and sets m_found; a miss shows a
    /// message instead. Searching downward with a selection starts after that selection, so
    /// repeated Find Next clicks step past the current match.
    /// </summary>
    public void Find_Click(Object sender, EventArgs eArgs)
    {
      int iPos = -1;
		if(IsDirectionDownward)
		{
			if (m_editPane.SelectionLength == 0)
			{
				iPos =	m_editPane.Text.IndexOf(TextToFind, m_editPane.SelectionStart);
			}
			else
			{
				iPos =	m_editPane.Text.IndexOf(TextToFind, m_editPane.SelectionStart + m_editPane.SelectionLength);
			}
		}
      else
      {
        // Searching upward from the very start has nothing before the caret, so iPos stays -1 and
        // the not-found message appears.
        if(m_editPane.SelectionStart > 0)
        {
          // Starting at SelectionStart-1 means a match must end before the caret, so a match
          // already selected at the caret is not found again. Example: in "abab" with "ab"
          // selected at 2, the search from index 1 finds the match at 0.
          iPos = m_editPane.Text.LastIndexOf(TextToFind, m_editPane.SelectionStart-1);
        }
      }
      m_found = iPos != -1;
      if(m_found)
      {
        m_editPane.SelectionStart = iPos;
        m_editPane.SelectionLength = TextToFind.Length;
        // Only a Button sender is expected here; Replace_Click passes null, so no cast takes
        // place.
        if(sender != null) { ((Button)sender).Focus(); }
      }
      else
      {
        MessageBox.Show("Cannot Find: \"" + TextToFind + "\"");
      }
    }

    /// <summary>
    /// Replaces the match that Find_Click selects; where it finds none, nothing is replaced.
    /// </summary>
    private void Replace_Click(Object sender, EventArgs eArgs)
    {
      Find_Click(null, null);
      if(m_found)
      {
        m_editPane.SelectedText = TextToReplace;
      }
    }

    private void ReplaceAll_Click(Object sender, EventArgs eArgs)
    {
      // Replaces every match in one pass and assigns the whole text back, ignoring both the
      // direction setting and the caret.
      m_editPane.Text = Replace(m_editPane.Text, TextToFind, TextToReplace);
    }

    /// <summary>
    /// Walks left to right, appending the text before each match plus StrReplace and then
    /// continuing after the match. Matches therefore never overlap, and replaced text is not
    /// searched again. Example: "abab" with "ab" to "x" gives "xx". StrFind must be non-empty, and
    /// the dialog disables Replace All while its find box is empty.
    /// </summary>
    private string Replace(string StrSource, string StrFind, string StrReplace)
    {
      int iIndex = StrSource.IndexOf(StrFind);
      string Result = "";
      while(iIndex != -1)
      {
        Result += StrSource.Substring(0, iIndex) + StrReplace;
        StrSource = StrSource.Substring(iIndex+StrFind.Length, StrSource.Length-(iIndex+StrFind.Length));
        iIndex = StrSource.IndexOf(StrFind);
        
      }
      // Appends the tail after the last match; when nothing matched, the whole source is the tail.
      if(StrSource.Length > 0) {Result += StrSource;}
      return Result;
    }

    private void Direction_Click(Object sender, EventArgs eArgs)
    {
      // Compares against the exact radio text, including its mnemonic ampersand; any other radio
      // button selects downward.
      string s = ((RadioButton)sender).Text;
      if(s == "&Up")
      {
        IsDirectionDownward = false;
      }
      else
      {
        IsDirectionDownward = true;
      }
    }
  
    /// <summary>
    /// Builds a new modeless, always-on-top Find dialog on each call. The editor stays usable while
    /// it is open, and each Find Next click runs Find_Click against the current caret. The find box
    /// is seeded with the last search text, and Find Next starts disabled when that text is blank.
    /// </summary>
    public void Find()
    {
      System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
      System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
      System.Windows.Forms.CheckBox c = new System.Windows.Forms.CheckBox();
      System.Windows.Forms.GroupBox frmDirection = new System.Windows.Forms.GroupBox();
      RadioButton rb1 = new RadioButton();
      RadioButton rb2 = new RadioButton();
      Button btnOK = new Button(),
        btnCancel = new Button();

      btnOK.Text = "Find Next";
      btnOK.DialogResult = DialogResult.OK;
      btnOK.Click += new EventHandler(Find_Click);
      btnCancel.Text = "Cancel";
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Click += new EventHandler(Cancel_Click);

      Form f = new Form();
      f.Size = new Size(380, 150);
      f.Text = "Find";
      f.MaximizeBox = false;
      f.MinimizeBox = false;
      f.FormBorderStyle = FormBorderStyle.FixedDialog;

      label1.Location = new Point(5, 15);
      label1.Text = "Fi&nd what:";
      label1.AutoSize = true;
      t.Location = new Point(label1.Left + label1.Width + 5, label1.Top);
      t.Size = new System.Drawing.Size(200, t.Height);
      t.Text = TextToFind;
      t.TextChanged += new EventHandler(txtFind_Change);


      btnOK.Location = new Point(t.Left + t.Width + 5 , label1.Top - 2);
      btnCancel.Location = new Point(btnOK.Left, btnOK.Top + btnOK.Height + 5);
      frmDirection.Location = new Point(label1.Left, btnCancel.Top + btnCancel.Height);
      frmDirection.Size = new Size(120, 45);
      frmDirection.Text = "Match Direction";
      rb1.Location = new Point(10, 15);
      rb1.Click += new EventHandler(Direction_Click);
      rb1.Text = "&Up";
      rb1.Width = 45;
      rb2.Text = "&Down";
      rb2.Width = 55;
      rb2.Click += new EventHandler(Direction_Click);
      rb2.Checked = true;
      // Kept in step with the pre-checked Down button, because Direction_Click runs only when a
      // radio button is clicked.
      IsDirectionDownward = true;
      rb2.Location = new Point(rb1.Left + rb1.Width, rb1.Top);

      frmDirection.Controls.Add(rb1);
      frmDirection.Controls.Add(rb2);

      c.Location = new Point(frmDirection.Left + frmDirection.Width + 5, frmDirection.Top + (frmDirection.Height-c.Height)/2);
      c.Text = "Match Case";

      if(t.Text.Trim().Length == 0) {btnOK.Enabled = false;}

      f.Controls.Add(t);
      f.Controls.Add(label1);
      f.Controls.Add(frmDirection);
      f.Controls.Add(btnOK);
      f.Controls.Add(btnCancel);

      f.ShowInTaskbar = false;
      f.TopMost = true;
      f.Show();
    }

    /// <summary>
    /// Same layout and flow as Find, with a second box for the replacement. Replace runs one
    /// find-then-replace step, and Replace All rewrites the whole text.
    /// </summary>
    public void Replace()
    {
      System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
      System.Windows.Forms.TextBox t2 = new System.Windows.Forms.TextBox();
      System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
      System.Windows.Forms.CheckBox c = new System.Windows.Forms.CheckBox();
      System.Windows.Forms.GroupBox frmDirection = new System.Windows.Forms.GroupBox();
      RadioButton rb1 = new RadioButton();
      RadioButton rb2 = new RadioButton();
      Button btnReplace = new Button(),
        btnReplaceAll = new Button(),
        btnCancel = new Button();

      btnReplace.Text = "Replace";
      btnReplace.DialogResult = DialogResult.OK;
      btnReplace.Click += new EventHandler(Replace_Click);

      btnReplaceAll.Text = "Replace All";
      btnReplaceAll.DialogResult = DialogResult.OK;
      btnReplaceAll.Click += new EventHandler(ReplaceAll_Click);

      btnCancel.Text = "Cancel";
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Click += new EventHandler(Cancel_Click);

      Form f = new Form();
      f.Size = new Size(380, 200);
      f.Text = "Replace";
      f.MaximizeBox = false;
      f.MinimizeBox = false;
      f.FormBorderStyle = FormBorderStyle.FixedDialog;

      label1.Location = new Point(5, 15);
      label1.Text = "Find:";
      label1.AutoSize = true;
      t.Location = new Point(label1.Left + label1.Width + 5, label1.Top);
      t.Size = new System.Drawing.Size(200, t.Height);
      t.Text = TextToFind;
      t.TextChanged += new EventHandler(txtFind_Change);

      label2.Location = new Point(label1.Left, label1.Top + label1.Height+15);
      label2.Text = "Replace:";
      label2.AutoSize = true;
      t2.Location = new Point(label2.Left + label2.Width + 5, label2.Top);
      t2.Size = new System.Drawing.Size(200, t.Height);
      // Aligns the find box with the replacement box, whose left edge follows the width of the
      // Replace label.
      t.Left =  t2.Left;
      t2.Text = TextToReplace;
      t2.TextChanged += new EventHandler(txtReplace_Change);

      btnReplace.Location = new Point(t.Left + t.Width + 5 , label1.Top - 2);
      btnReplaceAll.Location = new Point(btnReplace.Left, btnReplace.Top + btnReplace.Height + 5);
      btnCancel.Location = new Point(btnReplaceAll.Left, btnReplaceAll.Top + btnReplaceAll.Height + 5);
      frmDirection.Location = new Point(label1.Left, btnCancel.Top + btnCancel.Height);
      frmDirection.Size = new Size(120, 45);
      frmDirection.Text = "Match Direction";
      rb1.Location = new Point(10, 15);
      rb1.Click += new EventHandler(Direction_Click);
      rb1.Text = "&Up";
      rb1.Width = 45;
      rb2.Text = "&Down";
      rb2.Width = 55;
      rb2.Click += new EventHandler(Direction_Click);
      rb2.Checked = true;
      IsDirectionDownward = true;
      rb2.Location = new Point(rb1.Left + rb1.Width, rb1.Top);

      frmDirection.Controls.Add(rb1);
      frmDirection.Controls.Add(rb2);

      c.Location = new Point(frmDirection.Left + frmDirection.Width + 5, frmDirection.Top + (frmDirection.Height-c.Height)/2);
      c.Text = "Match Case";

      if(t.Text.Trim().Length == 0) { btnReplace.Enabled = false; btnReplaceAll.Enabled = false; }

      f.Controls.Add(t);
      f.Controls.Add(label1);
      f.Controls.Add(t2);
      f.Controls.Add(label2);
      f.Controls.Add(frmDirection);
      f.Controls.Add(btnReplace);
      f.Controls.Add(btnReplaceAll);
      f.Controls.Add(btnCancel);
      f.ShowInTaskbar = false;
      f.TopMost = true;
      f.Show();
    }

    /// <summary>
    /// Closes the form that directly contains the button. This relies on every Cancel button being
    /// added straight to its dialog form and not inside the group box.
    /// </summary>
    private void Cancel_Click(Object sender, EventArgs eArgs)
    {
      ((Form)(((Button)sender).Parent)).Close();
    }

    public void DoGoTo()
    {
      int line = GoTo("");
      // A 0 result, from Cancel or from a typed 0, leaves the caret where it is.
      if(line != 0) { MoveToLine(line); }
    }

    public void MoveToLine(int LineNumber)
    {
      int iIndex = m_editPane.Text.IndexOf("\n");
      int iLine = 0;
      bool Found = false;
      while(iIndex > -1 && !Found)
      {
        iLine = iLine + 1;
        if(LineNumber == iLine)
        {
          m_editPane.SelectionStart = iIndex;
          TextBox_KeyUp(null, null);
          Found = true;
        }
        iIndex = m_editPane.Text.IndexOf("\n", iIndex+1);
      }
      if(!Found)
      {
        if(LineNumber == iLine+1)
        {
          m_editPane.SelectionStart = m_editPane.Text.Length;
        }
        else
        {
          MessageBox.Show("Line Number Out of Range");
        }
      }
    }

    /// <summary>
    /// Stores the search text, then enables every button on the same form except the one labelled
    /// Cancel while the box is non-empty. That covers Find Next, Replace and Replace All.
    /// </summary>
    private void txtFind_Change(Object sender, EventArgs eArgs)
    {
      TextToFind = ((TextBox)sender).Text;
      System.Windows.Forms.Form f = (System.Windows.Forms.Form)((System.Windows.Forms.TextBox)sender).Parent;
        for(int i = 0; i < f.Controls.Count; i++)
      {
        if(f.Controls[i].GetType() == typeof(Button) && f.Controls[i].Text != "Cancel")
        {
          f.Controls[i].Enabled = ((TextBox)sender).Text.Length > 0;
        }
      }
    }

    private void txtReplace_Change(Object sender, EventArgs eArgs)
    {
      // Stores the replacement text used by Replace_Click and ReplaceAll_Click.
      TextToReplace = ((TextBox)sender).Text;
    }

    public void Delete()
    {
      // With no selection, one character after the caret is selected first, so Delete removes the
      // next character.
      if(m_editPane.SelectionLength == 0) {m_editPane.SelectionLength = 1;}
      m_editPane.SelectedText = "";
    }

    public void SelectAll()
    {
      m_editPane.SelectionStart = 0;
      m_editPane.SelectionLength = m_editPane.Text.Length;
    }

    private void miUndo_Click(object sender, System.EventArgs e)
    {
      Undo();
    }

    private void miRedo_Click(object sender, System.EventArgs e)
    {
      Redo();
    }

    private void miCut_Click(object sender, System.EventArgs e)
    {
      Cut();
    }

    private void miCopy_Click(object sender, System.EventArgs e)
    {
      Copy();
    }

    private void miPaste_Click(object sender, System.EventArgs e)
    {
      Paste();
    }

    private void miDelete_Click(object sender, System.EventArgs e)
    {
      Delete();
    }

    private void miSelectAll_Click(object sender, System.EventArgs e)
    {
      SelectAll();
    }

    private void miFind_Click(object sender, System.EventArgs e)
    {
      Find();
    }

    private void miReplace_Click(object sender, System.EventArgs e)
    {
      Replace();
    }

    private void miGoTo_Click(object sender, System.EventArgs e)
    {
      DoGoTo();
    }

    private void miEvalPrint_Click(object sender, System.EventArgs e)
    {
      string program = m_editPane.SelectedText.Trim();
      // Wraps the trimmed selection in a print call, so selecting 1+2 evaluates print(1+2); as
      // with Eval, the engine is not kept for Stop.
      program = "print(" + program + ")";
      Runtime.EvalOnNewThread(program, null);
    }

    private void m_editPane_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Typing and mouse clicks pause the colorizer, while every text change notifies it.
        m_colorizer.Pause();
    }

    private void m_editPane_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        m_colorizer.Pause();
    }

    private void m_editPane_TextChanged(object sender, System.EventArgs e)
    {
        m_colorizer.Changed();
    }

	/// <summary>
	/// Default boxes give the writers a target even when the host never supplies its own.
	/// </summary>
	RichTextBox m_outputText = new RichTextBox();
	RichTextBox m_messageText = new RichTextBox();

	private Colorizer m_colorizer;
	/// <summary>
	/// Holds the current path, or "&lt;new&gt;" for an unsaved buffer. The file methods set it
	/// together with the control's Text, while the FileName setter changes it alone.
	/// </summary>
	private string m_fileName;
	/// <summary>
	/// Engine from the latest Run, used only by Stop.
	/// </summary>
	DotBasic.Runtime.Engine m_evalThread;
	Runtime m_runtime;

	private System.Windows.Forms.RichTextBox m_editPane;
	private System.ComponentModel.Container components = null;
	private System.Windows.Forms.MenuItem miEval;
	private System.Windows.Forms.ContextMenu m_editMenu;
	private System.Windows.Forms.MenuItem miEvalSep;
	private System.Windows.Forms.MenuItem miUndo;
	private System.Windows.Forms.MenuItem miRedo;
	private System.Windows.Forms.MenuItem miUndoSep;
	private System.Windows.Forms.MenuItem miCut;
	private System.Windows.Forms.MenuItem miCopy;
	private System.Windows.Forms.MenuItem miPaste;
	private System.Windows.Forms.MenuItem miDelete;
	private System.Windows.Forms.MenuItem miClipboardSep;
	private System.Windows.Forms.MenuItem miSelectAll;
	private System.Windows.Forms.MenuItem miFind;
	private System.Windows.Forms.MenuItem miReplace;
	private System.Windows.Forms.MenuItem miGoTo;
	private System.Windows.Forms.MenuItem miSelectAllSep;
	private System.Windows.Forms.MenuItem miEvalPrint;

    /// <summary>
    /// Setting "&lt;new&gt;" makes the next Save open a dialog; any other value becomes the path
    /// that Save overwrites.
    /// </summary>
    public string FileName
    {
        get { return m_fileName; }
        set { m_fileName = value; }
    }
  }
}
