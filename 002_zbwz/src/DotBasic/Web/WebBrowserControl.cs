/*
 * Wraps an ActiveX web browser with an address box, a Go button and a New check box in one user
 * control. On Load the browser is made resizable and silent and opens the page held by StartHtm,
 * so StartHtm must be set before the control loads. Enter in the box and Go both pass its text to
 * Navigate, and each completed navigation writes the reached URL back into the box. Failed
 * navigations are cancelled, and new windows are allowed only while the check box, also exposed as
 * OpenNewWindows, is ticked.
 */
namespace  DotBasic.Web 
{
	using System.Windows.Forms;
	using AxSHDocVw;

	using System;
	using System.Drawing;
	using System.ComponentModel;

	public 	class 	WebBrowserControl : System.Windows.Forms.UserControl	{
		System.Windows.Forms.Button m_btnGo;
		bool m_reportErrors;
		string m_startHtm;
		AxSHDocVw.AxWebBrowser m_htmlBrowser;
		System.Windows.Forms.CheckBox m_newWindowChk;
		System.Windows.Forms.TextBox m_txtUrl;
		private System.ComponentModel.Container components = null;

		public 		WebBrowserControl()
		{
			InitializeComponent();
		}
		protected 		override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


#region Component Designer generated code
		private 		void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WebBrowserControl));
			this.m_txtUrl = new System.Windows.Forms.TextBox();
			this.m_btnGo = new System.Windows.Forms.Button();
			this.m_htmlBrowser = new AxSHDocVw.AxWebBrowser();
			this.m_newWindowChk = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.m_htmlBrowser)).BeginInit();
			this.SuspendLayout();
			// 
			// m_txtUrl
			// 
			this.m_txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_txtUrl.Location = new System.Drawing.Point(6, 183);
			this.m_txtUrl.Name = "m_txtUrl";
			this.m_txtUrl.Size = new System.Drawing.Size(152, 20);
			this.m_txtUrl.TabIndex = 1;
			this.m_txtUrl.Text = "";
			this.m_txtUrl.KeyDown += new KeyEventHandler(m_txtUrl_KeyDown);
			// 
			// m_btnGo
			// 
			this.m_btnGo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.m_btnGo.Location = new System.Drawing.Point(168, 183);
			this.m_btnGo.Name = "m_btnGo";
			this.m_btnGo.Size = new System.Drawing.Size(62, 20);
			this.m_btnGo.TabIndex = 2;
			this.m_btnGo.Text = "Go";
			this.m_btnGo.Click += new System.EventHandler(this.m_btnGo_Click);
			// 
			// m_htmlBrowser
			// 
			this.m_htmlBrowser.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.m_htmlBrowser.Enabled = true;
			this.m_htmlBrowser.Location = new System.Drawing.Point(0, 0);
			this.m_htmlBrowser.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("m_htmlBrowser.OcxState");
			this.m_htmlBrowser.Size = new System.Drawing.Size(288, 176);
			this.m_htmlBrowser.TabIndex = 3;
			this.m_htmlBrowser.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.m_htmlBrowser_NavigateError);
			this.m_htmlBrowser.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.m_htmlBrowser_NavigateComplete2);
			this.m_htmlBrowser.NewWindow2 += new AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler(this.m_htmlBrowser_NewWindow2);
			// 
			// m_newWindowChk
			// 
			this.m_newWindowChk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.m_newWindowChk.Location = new System.Drawing.Point(235, 183);
			this.m_newWindowChk.Name = "m_newWindowChk";
			this.m_newWindowChk.Size = new System.Drawing.Size(48, 20);
			this.m_newWindowChk.TabIndex = 4;
			this.m_newWindowChk.Text = "New";
			// 
			// WebBrowserControl
			// 
			this.Controls.Add(this.m_newWindowChk);
			this.Controls.Add(this.m_htmlBrowser);
			this.Controls.Add(this.m_btnGo);
			this.Controls.Add(this.m_txtUrl);
			this.Name = "WebBrowserControl";
			this.Size = new System.Drawing.Size(288, 208);
			this.Load += new System.EventHandler(this.WebBrowser_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_htmlBrowser)).EndInit();
			this.ResumeLayout(false);

		}
#endregion

		private 		void WebBrowser_Load(object sender, System.EventArgs e)
		{
			object o = null;

			m_htmlBrowser.Resizable = true;
			m_htmlBrowser.Silent = true;
			// One null object, passed by ref, fills all four optional navigation arguments.
			m_htmlBrowser.Navigate(m_startHtm, ref o, ref o, ref o, ref o);
		}

		private 		void m_btnGo_Click(object sender, System.EventArgs e)
		{
			Navigate(m_txtUrl.Text);
		}

		public void Navigate(string aUrl)
		{
			object o = null;
			m_htmlBrowser.Navigate(aUrl, ref o, ref o, ref o, ref o);
		}

		private 		void m_htmlBrowser_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
		{
			m_txtUrl.Text = e.uRL.ToString();
		}

		private 		void m_htmlBrowser_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
		{
			e.cancel = true;
		}

		private 		void m_htmlBrowser_NewWindow2(object sender, AxSHDocVw.DWebBrowserEvents2_NewWindow2Event e)
		{
			e.cancel = !m_newWindowChk.Checked;
		}

		private 		void m_txtUrl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Navigate(m_txtUrl.Text);
		}

		public bool OpenNewWindows
		{
			get {
				return m_newWindowChk.Checked;
			}
			set {
				m_newWindowChk.Checked = value;
			}
		}

		public bool ReportErrors
		{
			get {
				return m_reportErrors;
			}
			set {
				m_reportErrors = value;
			}
		}

		public string StartHtm
		{
			get {
				return m_startHtm;
			}
			set {
				m_startHtm = value;
			}
		}

		public void ReInitializeComponent()
		{
			InitializeComponent();
		}

	}
}
