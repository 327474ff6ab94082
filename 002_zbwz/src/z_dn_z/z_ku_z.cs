using System;

namespace z_dn_z {
/// <summary>
/// The window of a script form. z_le_z stays true while the window is open (hiding it does not
/// clear it) and turns false once the user closes it, which ends the form's message loop.
/// </summary>
public class z_ku_z : System.Windows.Forms.Form
{
	private bool open = true;

	public z_ku_z()
	{
	}

	public bool z_le_z {
		get { return open; }
	}

	protected override void OnClosed(EventArgs e)
	{
		open = false;
		base.OnClosed(e);
	}
}
}
