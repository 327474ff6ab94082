/*
 * Hosts a console-style pane: one RichTextBox fills the control, output and error writers are
 * created on demand over that box, and pressing Enter hands the typed input to a ConsoleReader for
 * evaluation. Both writers target the same text box, so output and errors appear in one
 * transcript.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DotBasicStudio.util;

namespace DotBasicStudio.panes
{
  /// <summary>
  /// ConsolePane is the interpreter, like the immediate window.
  /// </summary>
  public class ConsolePane : UserControl
  {
    // =================================================================
    // Member Variables
    // =================================================================

    private DotBasic.Output.TranscriptWriter m_outWriter;

    private DotBasic.Output.TranscriptWriter m_errorWriter;

    private RichTextBox m_richTextBox;

    private ConsoleReader m_consoleReader;

    private System.ComponentModel.Container components = null;

    // =================================================================
    // Methods
    // =================================================================

    public ConsolePane()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      // Placed after InitializeComponent so the pane handed to the reader already has its text
      // box.
      m_consoleReader = new ConsoleReader(this);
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
      this.m_richTextBox = new RichTextBox();
      base.SuspendLayout();

      // m_richTextBox
      m_richTextBox.BorderStyle = BorderStyle.FixedSingle;
      m_richTextBox.Dock = DockStyle.Fill;
      m_richTextBox.Font = new Font("Courier New",
        9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      m_richTextBox.HideSelection = false;
      m_richTextBox.Location = new Point(0, 0);
      m_richTextBox.Name = "m_richTextBox";
      m_richTextBox.Size = new Size(296, 176);
      m_richTextBox.TabIndex = 0;
      m_richTextBox.Text = "";
      m_richTextBox.WordWrap = false;
      m_richTextBox.KeyPress += new KeyPressEventHandler(this.m_richTextBox_KeyPress);

      // ConsolePane
      Controls.Add(this.m_richTextBox);
      Name = "ConsolePane";
      Size = new System.Drawing.Size(296, 176);
      base.ResumeLayout(false);
    }
    #endregion

    public System.Windows.Forms.RichTextBox ConsoleText()
    {
      if (!m_richTextBox.IsHandleCreated)
      {
        // Reading Handle makes Windows create the native control if it does not exist yet, so the
        // returned box is usable even before the pane is shown; the value itself is discarded.
        IntPtr forceHandleCreation = m_richTextBox.Handle;
      }

      return m_richTextBox;
    }

    public DotBasic.Output.TranscriptWriter Out
    {
      get
      {
        // Created on first access and cached, so later calls return the same writer.
        if (m_outWriter == null)
          m_outWriter = new DotBasic.Output.TranscriptWriter(ConsoleText());
        return m_outWriter;
      }
    }

    public DotBasic.Output.TranscriptWriter Error
    {
      get
      {
        // A separate writer from Out, but over the same text box.
        if (m_errorWriter == null)
          m_errorWriter = new DotBasic.Output.TranscriptWriter(ConsoleText());
        return m_errorWriter;
      }
    }

    private void m_richTextBox_KeyPress(object sender,
      System.Windows.Forms.KeyPressEventArgs e)
    {
      // Evaluate the expression if Enter is pressed
      if (e.KeyChar == '\r')
      {
        // Only a carriage return triggers evaluation; other keys reach the text box unchanged.
        m_consoleReader.EvaluateInput();
      }
    }
  }
}
