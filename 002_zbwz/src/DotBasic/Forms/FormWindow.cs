using System;

namespace DotBasic.Forms {
/// <summary>
/// The window of a script form. IsOpen stays true while the window is open (hiding it does not
/// clear it) and turns false once the user closes it, which ends the form's message loop.
/// </summary>
public class FormWindow : System.Windows.Forms.Form
{
	private bool open = true;

	public FormWindow()
	{
	}

	public bool IsOpen {
		get { return open; }
	}

	protected override void OnClosed(EventArgs e)
	{
		open = false;
		base.OnClosed(e);
	}
}
}
