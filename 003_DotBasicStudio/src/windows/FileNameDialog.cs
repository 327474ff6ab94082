/*
 * Builds a fixed-size modal dialog with a name box and OK and Cancel buttons. Closing through a
 * button sets DialogResult, which IsOk combines with the trimmed name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotBasicStudio.windows
{
	/// <summary>
	/// Asks for a file name. Shown modal; IsOk tells whether the user confirmed a name.
	/// </summary>
	public class FileNameDialog : System.Windows.Forms.Form
	{
		TextBox m_fileName;

		public FileNameDialog()
		{
			Label label = new Label();
			Button btnOK = new Button();
			Button btnCancel = new Button();
			m_fileName = new TextBox();

			label.Text = "File name:";
			label.Location = new Point(10, 13);
			label.AutoSize = true;
			m_fileName.Location = new Point(80, 10);
			m_fileName.Width = 180;
			btnOK.Text = "OK";
			// Clicking a button with a DialogResult closes the modal dialog with that result.
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(104, 40);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(185, 40);

			Controls.Add(label);
			Controls.Add(m_fileName);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			// Enter and Escape act like clicking OK and Cancel.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(270, 72);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "File name";
		}

		public bool IsOk
		{
			// A name of only spaces trims to empty, so OK with "   " still gives false.
			get { return DialogResult == DialogResult.OK && FileName.Length > 0; }
		}

		public string FileName
		{
			get { return m_fileName.Text.Trim(); }
		}
	}
}
