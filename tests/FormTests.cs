/*
 * Defines forms in Basic, finds their windows in Application.OpenForms, and reads or drives their
 * controls through Invoke, because those windows belong to a thread other than the test's.
 * WaitForForm finds a window by name once it is visible. OnWindowThread returns a value read on
 * the window's own thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FormTests
{
	static Form WaitForForm(string name)
	{
		// Polls 100 times at 50 ms, about 5 seconds. The Basic form ClickDemo appears here under
		// the lower-case name "clickdemo".
		for (int i = 0; i < 100; i++) {
			Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name);
			if (form != null && form.Visible) return form;
			Thread.Sleep(50);
		}
		throw new TimeoutException(name);
	}

	static T OnWindowThread<T>(Control c, Func<T> read)
	{
		// Control.Invoke runs read on the thread that owns c's handle and hands back its result,
		// which is then cast to T.
		return (T)c.Invoke(read);
	}

	[Fact]
	public void ShownWindowRunsBasicHandlerOnClick()
	{
		// frmshow on a form name prints the form, and on a text box it prints <nothing>.
		Assert.Equal("<form clickdemo>\n<nothing>\n", Basic.Run(@"Dim tb, btn, lst
Function clicked()
  ctltext(tb, ""clicked"")
  ctllistadd(lst, ""item"")
End Function
Form ClickDemo
  tb = New textbox
  btn = New button
  lst = New listbox
  ctlsize(me, 400, 300)
  ctltext(tb, ""start"")
  ctlsize(tb, 200, 24)
  ctlbackcolor(tb, ""yellow"")
  ctlfont(tb, ""Arial"", 12)
  ctltext(btn, ""Press"")
  ctllocation(btn, 220, 10)
  ctllocation(lst, 10, 50)
  ctladd(me, tb)
  ctladd(me, btn)
  ctladd(me, lst)
  ctladdhandler(btn, ""click"", ""clicked"")
End Form
print(frmshow(""ClickDemo""))
print(frmshow(tb))"));
		Form form = WaitForForm("clickdemo");
		try {
			var tb = form.Controls.OfType<TextBox>().Single();
			Assert.Equal("start", OnWindowThread(form, () => tb.Text));
			Assert.Equal(System.Drawing.Color.Yellow, OnWindowThread(form, () => tb.BackColor));
			// The click runs on the window thread, so the Basic handler "clicked" runs there and
			// changes the text box and the list.
			form.Invoke(new MethodInvoker(form.Controls.OfType<Button>().Single().PerformClick));
			Assert.Equal("clicked", OnWindowThread(form, () => tb.Text));
			Assert.Equal(1, OnWindowThread(form, () => form.Controls.OfType<ListBox>().Single().Items.Count));
			Basic.Run("frmhide(\"clickdemo\")");
			Assert.False(OnWindowThread(form, () => form.Visible));

			// closed by the user, then shown again once its message loop has ended
			form.Invoke(new MethodInvoker(form.Close));
			// This gives the closed form's loop time to end. The window shown afterwards has its
			// text box back at "start", not "clicked".
			Thread.Sleep(500);
			Basic.Run("frmshow(\"clickdemo\")");
			form = WaitForForm("clickdemo");
			Assert.Equal("start", OnWindowThread(form, () => form.Controls.OfType<TextBox>().Single().Text));
		} finally {
			form.Invoke(new MethodInvoker(form.Close));
		}
	}

	[Fact]
	public void BrowserControlGoesOnAFormAndNavigates()
	{
		Basic.Run(@"Dim web
Form BrowserDemo
  web = New browser
  ctladd(me, web)
End Form
frmshow(""browserdemo"")");
		Form form = WaitForForm("browserdemo");
		try {
			var browser = form.Controls.OfType<DotBasic.Web.WebBrowserControl>().Single();
			form.Invoke(new MethodInvoker(() => browser.Navigate("file:///start.htm")));
			// Navigate writes the address into the browser control's own text box.
			Assert.Equal("file:///start.htm", OnWindowThread(form, () => browser.Controls.OfType<TextBox>().Single().Text));
		} finally {
			form.Invoke(new MethodInvoker(form.Close));
		}
	}
}
