// Plain stand-in for the Internet Explorer browser ActiveX control (AxSHDocVw.AxWebBrowser),
// which is a renderer that does not exist here. It holds only the members WebBrowserControl uses:
// it renders nothing, and Navigate reports the address as loaded through NavigateComplete2.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
	public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);
	public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object uRL;
		public DWebBrowserEvents2_NavigateComplete2Event(object uRL) { this.uRL = uRL; }
	}

	public class DWebBrowserEvents2_NavigateErrorEvent
	{
		public bool cancel;
	}

	public class DWebBrowserEvents2_NewWindow2Event
	{
		public bool cancel;
	}

	public class AxWebBrowser : Control, ISupportInitialize
	{
		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
		public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
		public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;

		public AxHost.State OcxState { get; set; }
		public bool Resizable { get; set; }
		public bool Silent { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// An empty address loads nothing; any other address is reported as loaded.
		/// </summary>
		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			if (string.IsNullOrEmpty(url)) return;
			if (NavigateComplete2 != null) NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(url));
		}
	}
}
