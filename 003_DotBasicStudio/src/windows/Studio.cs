/*
 * Builds the main DotBasic Studio window: a tab set of editor panes above Output and Messages text
 * boxes, a right-hand panel listing the project's .frm and .bas files, a menu and a toolbar. The
 * save, run, stop and font commands act on m_currentEditor, which find_editor_page re-derives from
 * the selected tab whenever tabs are added, removed or switched, so that field must stay in step
 * with m_editorTabs. Console output and error are redirected into the two text boxes. Parser and
 * runtime events bring the Messages tab forward, and runtime text is appended there. On load, an
 * optional config.txt is read line by line and any License entry is passed to the runtime.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotBasicStudio.panes;
using DotBasicStudio.util;
using DotBasicRuntime;
using DotBasic.Output;

namespace DotBasicStudio.windows
{
	public class Studio : System.Windows.Forms.Form
	{
		/// <summary>
		/// Folder the watchers scan and that list item names are joined to with "/" when files are
		/// opened, added, deleted or renamed; the constructor sets it to the working directory.
		/// </summary>
		string m_projectPath;
		/// <summary>
		/// Each watcher is handed a list box and a file pattern; they are started in the
		/// constructor and stopped in Dispose.
		/// </summary>
		FileWatcher m_fileWatcherBas;
		FileWatcher m_fileWatcherFrm;
		System.Windows.Forms.StatusBar    m_statusBar;
		System.Windows.Forms.MenuItem miFile;
		System.Windows.Forms.StatusBarPanel m_statusBarPanel1;
		System.Windows.Forms.StatusBarPanel m_statusBarPanel2;
		System.Windows.Forms.MainMenu m_mainMenu;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Editor in the selected tab, or null when no tab is open; every method here that uses it
		/// checks for null first.
		/// </summary>
		EditorPane m_currentEditor = null;
		private System.Windows.Forms.ImageList m_imageList;
		private System.Windows.Forms.MenuItem miEdit;
		private System.Windows.Forms.MenuItem miFormat;
		private System.Windows.Forms.MenuItem miTools;
		private System.Windows.Forms.MenuItem miConsole;
		private System.Windows.Forms.MenuItem miEditor;
		private System.Windows.Forms.MenuItem miFont;
		private System.Windows.Forms.MenuItem miExit;
		private System.Windows.Forms.MenuItem miSave;
		private System.Windows.Forms.MenuItem miSaveAs;
		private System.Windows.Forms.MenuItem miOpen;
		private System.Windows.Forms.MenuItem miSep;
		private System.Windows.Forms.Panel m_panel;
		private System.Windows.Forms.TabControl m_editorTabs;
		private System.Windows.Forms.Splitter m_splitter;
		private System.Windows.Forms.RichTextBox m_outputText;
		private System.Windows.Forms.ContextMenu m_outputMenu;
		private System.Windows.Forms.MenuItem miOutClear;
		private System.Windows.Forms.MenuItem miOutSep;
		private System.Windows.Forms.MenuItem miOutCopy;
		private System.Windows.Forms.MenuItem miOutSelectAll;
		private System.Windows.Forms.TabPage m_tabOutput;
		private System.Windows.Forms.Panel m_navpanel;
		private System.Windows.Forms.ToolBarButton tbNew;
		private System.Windows.Forms.ToolBarButton tbOpen;
		private System.Windows.Forms.ToolBarButton tbSave;
		private System.Windows.Forms.ToolBarButton tbSep;
		private System.Windows.Forms.ToolBarButton tbRun;
		private System.Windows.Forms.ToolBarButton tbStop;
		private System.Windows.Forms.ToolBarButton toolBarButton17;
		private System.Windows.Forms.ToolBar m_toolBar;
		private System.Windows.Forms.Splitter m_splitterNav;
		private System.Windows.Forms.Splitter m_splitterVert;
		private System.Windows.Forms.TabPage m_tabFrm;
		private System.Windows.Forms.TabPage m_tabBas;
		private System.Windows.Forms.TabPage m_tabMessages;
		private System.Windows.Forms.RichTextBox m_messageText;
		private System.Windows.Forms.TabControl m_directories;
		private System.Windows.Forms.ListBox m_propertiesList;
		private System.Windows.Forms.TabControl m_statusTabs;
		private System.Windows.Forms.TabPage tabThreads;
		private System.Windows.Forms.MenuItem mi_closeSelected;
		private System.Windows.Forms.ContextMenu m_fileTabMenu;
		private System.Windows.Forms.ListBox m_listFrm;
		private System.Windows.Forms.ListBox m_listBas;
		private System.Windows.Forms.ContextMenu m_fileListMenu;
		private System.Windows.Forms.MenuItem miFileListSep;
		private System.Windows.Forms.ContextMenu m_messagesMenu;
		private System.Windows.Forms.MenuItem miMsgClear;
		private System.Windows.Forms.MenuItem miMsgCopy;
		private System.Windows.Forms.MenuItem miMsgSelectAll;
		private System.Windows.Forms.MenuItem miMsgSep;
		private System.Windows.Forms.TabControl m_outputTabs;
		private System.Windows.Forms.MenuItem miNew;
		private System.Windows.Forms.MenuItem miAdd;
		private System.Windows.Forms.MenuItem miDelete;
		private System.Windows.Forms.MenuItem miRename;
		/// <summary>
		/// Fractions used once by the constructor to place the splitters: 0.20 of the window width
		/// for the vertical splitter, 0.55 of the editor panel height for the editor/output split,
		/// and 0.65 of the navigation panel height for the lists/threads split.
		/// </summary>
		double m_splitHorizPct = 0.20;
		double m_splitVertPctLeft = 0.55;
		double m_splitVertPctRight = 0.65;
		/// <summary>
		/// Writer on the Messages box that OnDisplayRuntime appends to; it is created in
		/// Studio_Load, not in the constructor.
		/// </summary>
		private TranscriptWriter m_runtimeWriter;

		public Studio()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeComponent must already have run, because the watchers receive its list
			// boxes and the splitters are sized from its controls.
			m_projectPath = ".";
			m_fileWatcherFrm = new FileWatcher(m_projectPath, "*.frm", m_listFrm);
			m_fileWatcherBas = new FileWatcher(m_projectPath, "*.bas", m_listBas);
			Size = new Size(600, 400);

			m_splitter.SplitPosition = (int)(m_panel.Height * m_splitVertPctLeft);
			// Width is the 600 set just above, so the vertical splitter starts at 600 * 0.20 =
			// 120.
			m_splitterVert.SplitPosition = (int)(Width * m_splitHorizPct);
			m_splitterNav.SplitPosition = (int)(m_navpanel.Height * m_splitVertPctRight);

			// start the file watcher thread
			m_fileWatcherFrm.Start();
			m_fileWatcherBas.Start();

			DotBasicRuntime.Runtime.ParserEvent += new DotBasicRuntime.Runtime.ParserEventHandler(OnDisplayMessage);
			DotBasicRuntime.Runtime.RuntimeEvent += new DotBasicRuntime.Runtime.RuntimeEventHandler(OnDisplayRuntime);
			// Console is process-wide, so from here on anything written to Console.Out from any
			// window lands in Output, and anything written to Console.Error lands in Messages.
			Console.SetOut (new TranscriptWriter (m_outputText));
			Console.SetError (new TranscriptWriter (m_messageText));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The watchers are stopped whether or not disposing is true, and before the components
			// are disposed.
			m_fileWatcherFrm.Stop();
			m_fileWatcherBas.Stop();
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The order of the Controls.Add calls decides which docked control claims which edge, and
		/// the order of m_toolBar.Buttons fixes the indices that m_toolBar_ButtonClick switches on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Studio));
			this.m_statusBar = new System.Windows.Forms.StatusBar();
			this.m_statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.m_statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.m_mainMenu = new System.Windows.Forms.MainMenu();
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miNew = new System.Windows.Forms.MenuItem();
			this.miOpen = new System.Windows.Forms.MenuItem();
			this.miSave = new System.Windows.Forms.MenuItem();
			this.miSaveAs = new System.Windows.Forms.MenuItem();
			this.miSep = new System.Windows.Forms.MenuItem();
			this.miExit = new System.Windows.Forms.MenuItem();
			this.miEdit = new System.Windows.Forms.MenuItem();
			this.miFormat = new System.Windows.Forms.MenuItem();
			this.miFont = new System.Windows.Forms.MenuItem();
			this.miTools = new System.Windows.Forms.MenuItem();
			this.miConsole = new System.Windows.Forms.MenuItem();
			this.miEditor = new System.Windows.Forms.MenuItem();
			this.m_imageList = new System.Windows.Forms.ImageList(this.components);
			this.m_panel = new System.Windows.Forms.Panel();
			this.m_outputTabs = new System.Windows.Forms.TabControl();
			this.m_tabOutput = new System.Windows.Forms.TabPage();
			this.m_outputText = new System.Windows.Forms.RichTextBox();
			this.m_outputMenu = new System.Windows.Forms.ContextMenu();
			this.miOutClear = new System.Windows.Forms.MenuItem();
			this.miOutSep = new System.Windows.Forms.MenuItem();
			this.miOutCopy = new System.Windows.Forms.MenuItem();
			this.miOutSelectAll = new System.Windows.Forms.MenuItem();
			this.m_tabMessages = new System.Windows.Forms.TabPage();
			this.m_messageText = new System.Windows.Forms.RichTextBox();
			this.m_messagesMenu = new System.Windows.Forms.ContextMenu();
			this.miMsgClear = new System.Windows.Forms.MenuItem();
			this.miMsgSep = new System.Windows.Forms.MenuItem();
			this.miMsgCopy = new System.Windows.Forms.MenuItem();
			this.miMsgSelectAll = new System.Windows.Forms.MenuItem();
			this.m_splitter = new System.Windows.Forms.Splitter();
			this.m_editorTabs = new System.Windows.Forms.TabControl();
			this.m_fileTabMenu = new System.Windows.Forms.ContextMenu();
			this.mi_closeSelected = new System.Windows.Forms.MenuItem();
			this.m_navpanel = new System.Windows.Forms.Panel();
			this.m_splitterNav = new System.Windows.Forms.Splitter();
			this.m_directories = new System.Windows.Forms.TabControl();
			this.m_tabFrm = new System.Windows.Forms.TabPage();
			this.m_listFrm = new System.Windows.Forms.ListBox();
			this.m_fileListMenu = new System.Windows.Forms.ContextMenu();
			this.miAdd = new System.Windows.Forms.MenuItem();
			this.miFileListSep = new System.Windows.Forms.MenuItem();
			this.miDelete = new System.Windows.Forms.MenuItem();
			this.miRename = new System.Windows.Forms.MenuItem();
			this.m_tabBas = new System.Windows.Forms.TabPage();
			this.m_listBas = new System.Windows.Forms.ListBox();
			this.m_statusTabs = new System.Windows.Forms.TabControl();
			this.tabThreads = new System.Windows.Forms.TabPage();
			this.m_propertiesList = new System.Windows.Forms.ListBox();
			this.tbNew = new System.Windows.Forms.ToolBarButton();
			this.tbOpen = new System.Windows.Forms.ToolBarButton();
			this.tbSave = new System.Windows.Forms.ToolBarButton();
			this.tbSep = new System.Windows.Forms.ToolBarButton();
			this.tbRun = new System.Windows.Forms.ToolBarButton();
			this.tbStop = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton17 = new System.Windows.Forms.ToolBarButton();
			this.m_toolBar = new System.Windows.Forms.ToolBar();
			this.m_splitterVert = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel2)).BeginInit();
			this.m_panel.SuspendLayout();
			this.m_outputTabs.SuspendLayout();
			this.m_tabOutput.SuspendLayout();
			this.m_tabMessages.SuspendLayout();
			this.m_navpanel.SuspendLayout();
			this.m_directories.SuspendLayout();
			this.m_tabFrm.SuspendLayout();
			this.m_tabBas.SuspendLayout();
			this.m_statusTabs.SuspendLayout();
			this.tabThreads.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_statusBar
			// 
			this.m_statusBar.Location = new System.Drawing.Point(0, 283);
			this.m_statusBar.Name = "m_statusBar";
			this.m_statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																							this.m_statusBarPanel1,
																							this.m_statusBarPanel2});
			this.m_statusBar.ShowPanels = true;
			this.m_statusBar.Size = new System.Drawing.Size(424, 22);
			this.m_statusBar.TabIndex = 0;
			// 
			// m_statusBarPanel1
			// 
			this.m_statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.m_statusBarPanel1.Width = 308;
			// 
			// m_statusBarPanel2
			// 
			this.m_statusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_mainMenu
			// 
			this.m_mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.miFile,
																							   this.miEdit,
																							   this.miFormat,
																							   this.miTools});
			// 
			// miFile
			// 
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.miNew,
																					   this.miOpen,
																					   this.miSave,
																					   this.miSaveAs,
																					   this.miSep,
																					   this.miExit});
			this.miFile.Text = "File";
			// 
			// miNew
			// 
			this.miNew.Index = 0;
			this.miNew.Text = "New";
			this.miNew.Click += new System.EventHandler(this.miNew_Click);
			// 
			// miOpen
			// 
			this.miOpen.Index = 1;
			this.miOpen.Text = "Open...";
			this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
			// 
			// miSave
			// 
			this.miSave.Index = 2;
			this.miSave.Text = "Save";
			this.miSave.Click += new System.EventHandler(this.miSave_Click);
			// 
			// miSaveAs
			// 
			this.miSaveAs.Index = 3;
			this.miSaveAs.Text = "Save As...";
			this.miSaveAs.Click += new System.EventHandler(this.miSaveAs_Click);
			// 
			// miSep
			// 
			this.miSep.Index = 4;
			this.miSep.Text = "-";
			// 
			// miExit
			// 
			this.miExit.Index = 5;
			this.miExit.Text = "Exit";
			this.miExit.Click += new System.EventHandler(this.miExit_Click);
			// 
			// miEdit
			// 
			this.miEdit.Index = 1;
			this.miEdit.Text = "Edit";
			// 
			// miFormat
			// 
			this.miFormat.Index = 2;
			this.miFormat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.miFont});
			this.miFormat.Text = "Format";
			// 
			// miFont
			// 
			this.miFont.Index = 0;
			this.miFont.Text = "Font";
			this.miFont.Click += new System.EventHandler(this.miFont_Click);
			// 
			// miTools
			// 
			this.miTools.Index = 3;
			this.miTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.miConsole,
																					   this.miEditor});
			this.miTools.Text = "Tools";
			// 
			// miConsole
			// 
			this.miConsole.Index = 0;
			this.miConsole.Text = "BasicConsole";
			this.miConsole.Click += new System.EventHandler(this.miConsole_Click);
			// 
			// miEditor
			// 
			this.miEditor.Index = 1;
			this.miEditor.Text = "Editor";
			this.miEditor.Click += new System.EventHandler(this.miEditor_Click);
			// 
			// m_imageList
			// 
			this.m_imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.m_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList.ImageStream")));
			this.m_imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// m_panel
			// 
			this.m_panel.Controls.Add(this.m_outputTabs);
			this.m_panel.Controls.Add(this.m_splitter);
			this.m_panel.Controls.Add(this.m_editorTabs);
			this.m_panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panel.Location = new System.Drawing.Point(0, 32);
			this.m_panel.Name = "m_panel";
			this.m_panel.Size = new System.Drawing.Size(325, 251);
			this.m_panel.TabIndex = 4;
			// 
			// m_outputTabs
			// 
			this.m_outputTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.m_outputTabs.Controls.Add(this.m_tabOutput);
			this.m_outputTabs.Controls.Add(this.m_tabMessages);
			this.m_outputTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_outputTabs.Location = new System.Drawing.Point(0, 131);
			this.m_outputTabs.Name = "m_outputTabs";
			this.m_outputTabs.SelectedIndex = 0;
			this.m_outputTabs.Size = new System.Drawing.Size(325, 120);
			this.m_outputTabs.TabIndex = 3;
			// 
			// m_tabOutput
			// 
			this.m_tabOutput.Controls.Add(this.m_outputText);
			this.m_tabOutput.Location = new System.Drawing.Point(4, 4);
			this.m_tabOutput.Name = "m_tabOutput";
			this.m_tabOutput.Size = new System.Drawing.Size(317, 94);
			this.m_tabOutput.TabIndex = 0;
			this.m_tabOutput.Text = "Output";
			// 
			// m_outputText
			// 
			this.m_outputText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_outputText.ContextMenu = this.m_outputMenu;
			this.m_outputText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_outputText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_outputText.HideSelection = false;
			this.m_outputText.Location = new System.Drawing.Point(0, 0);
			this.m_outputText.Name = "m_outputText";
			this.m_outputText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.m_outputText.ShowSelectionMargin = true;
			this.m_outputText.Size = new System.Drawing.Size(317, 94);
			this.m_outputText.TabIndex = 2;
			this.m_outputText.Text = "";
			this.m_outputText.WordWrap = false;
			// 
			// m_outputMenu
			// 
			this.m_outputMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.miOutClear,
																						  this.miOutSep,
																						  this.miOutCopy,
																						  this.miOutSelectAll});
			// 
			// miOutClear
			// 
			this.miOutClear.Index = 0;
			this.miOutClear.Text = "Clear";
			this.miOutClear.Click += new System.EventHandler(this.miOutClear_Click);
			// 
			// miOutSep
			// 
			this.miOutSep.Index = 1;
			this.miOutSep.Text = "-";
			// 
			// miOutCopy
			// 
			this.miOutCopy.Index = 2;
			this.miOutCopy.Text = "Copy";
			this.miOutCopy.Click += new System.EventHandler(this.miOutCopy_Click);
			// 
			// miOutSelectAll
			// 
			this.miOutSelectAll.Index = 3;
			this.miOutSelectAll.Text = "Select All";
			this.miOutSelectAll.Click += new System.EventHandler(this.miOutSelectAll_Click);
			// 
			// m_tabMessages
			// 
			this.m_tabMessages.Controls.Add(this.m_messageText);
			this.m_tabMessages.Location = new System.Drawing.Point(4, 4);
			this.m_tabMessages.Name = "m_tabMessages";
			this.m_tabMessages.Size = new System.Drawing.Size(317, 94);
			this.m_tabMessages.TabIndex = 1;
			this.m_tabMessages.Text = "Messages";
			// 
			// m_messageText
			// 
			this.m_messageText.ContextMenu = this.m_messagesMenu;
			this.m_messageText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_messageText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_messageText.HideSelection = false;
			this.m_messageText.Location = new System.Drawing.Point(0, 0);
			this.m_messageText.Name = "m_messageText";
			this.m_messageText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.m_messageText.ShowSelectionMargin = true;
			this.m_messageText.Size = new System.Drawing.Size(317, 94);
			this.m_messageText.TabIndex = 0;
			this.m_messageText.Text = "";
			this.m_messageText.WordWrap = false;
			// 
			// m_messagesMenu
			// 
			this.m_messagesMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.miMsgClear,
																							this.miMsgSep,
																							this.miMsgCopy,
																							this.miMsgSelectAll});
			// 
			// miMsgClear
			// 
			this.miMsgClear.Index = 0;
			this.miMsgClear.Text = "Clear";
			this.miMsgClear.Click += new System.EventHandler(this.miMsgClear_Click);
			// 
			// miMsgSep
			// 
			this.miMsgSep.Index = 1;
			this.miMsgSep.Text = "-";
			// 
			// miMsgCopy
			// 
			this.miMsgCopy.Index = 2;
			this.miMsgCopy.Text = "Copy";
			this.miMsgCopy.Click += new System.EventHandler(this.miMsgCopy_Click);
			// 
			// miMsgSelectAll
			// 
			this.miMsgSelectAll.Index = 3;
			this.miMsgSelectAll.Text = "Select All";
			this.miMsgSelectAll.Click += new System.EventHandler(this.miMsgSelectAll_Click);
			// 
			// m_splitter
			// 
			this.m_splitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_splitter.Location = new System.Drawing.Point(0, 128);
			this.m_splitter.Name = "m_splitter";
			this.m_splitter.Size = new System.Drawing.Size(325, 3);
			this.m_splitter.TabIndex = 1;
			this.m_splitter.TabStop = false;
			// 
			// m_editorTabs
			// 
			this.m_editorTabs.ContextMenu = this.m_fileTabMenu;
			this.m_editorTabs.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_editorTabs.Location = new System.Drawing.Point(0, 0);
			this.m_editorTabs.Name = "m_editorTabs";
			this.m_editorTabs.SelectedIndex = 0;
			this.m_editorTabs.Size = new System.Drawing.Size(325, 128);
			this.m_editorTabs.TabIndex = 0;
			this.m_editorTabs.SelectedIndexChanged += new System.EventHandler(this.m_editorTabs_SelectedIndexChanged);
			// 
			// m_fileTabMenu
			// 
			this.m_fileTabMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.mi_closeSelected});
			// 
			// mi_closeSelected
			// 
			this.mi_closeSelected.Index = 0;
			this.mi_closeSelected.Text = "Close";
			this.mi_closeSelected.Click += new System.EventHandler(this.mi_closeSelected_Click);
			// 
			// m_navpanel
			// 
			this.m_navpanel.Controls.Add(this.m_splitterNav);
			this.m_navpanel.Controls.Add(this.m_directories);
			this.m_navpanel.Controls.Add(this.m_statusTabs);
			this.m_navpanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_navpanel.Location = new System.Drawing.Point(328, 32);
			this.m_navpanel.Name = "m_navpanel";
			this.m_navpanel.Size = new System.Drawing.Size(96, 251);
			this.m_navpanel.TabIndex = 6;
			// 
			// m_splitterNav
			// 
			this.m_splitterNav.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_splitterNav.Location = new System.Drawing.Point(0, 96);
			this.m_splitterNav.Name = "m_splitterNav";
			this.m_splitterNav.Size = new System.Drawing.Size(96, 3);
			this.m_splitterNav.TabIndex = 5;
			this.m_splitterNav.TabStop = false;
			// 
			// m_directories
			// 
			this.m_directories.Controls.Add(this.m_tabFrm);
			this.m_directories.Controls.Add(this.m_tabBas);
			this.m_directories.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_directories.Location = new System.Drawing.Point(0, 0);
			this.m_directories.Name = "m_directories";
			this.m_directories.SelectedIndex = 0;
			this.m_directories.Size = new System.Drawing.Size(96, 96);
			this.m_directories.TabIndex = 4;
			// 
			// m_tabFrm
			// 
			this.m_tabFrm.Controls.Add(this.m_listFrm);
			this.m_tabFrm.Location = new System.Drawing.Point(4, 22);
			this.m_tabFrm.Name = "m_tabFrm";
			this.m_tabFrm.Size = new System.Drawing.Size(88, 70);
			this.m_tabFrm.TabIndex = 0;
			this.m_tabFrm.Text = "Forms";
			// 
			// m_listFrm
			// 
			this.m_listFrm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_listFrm.ContextMenu = this.m_fileListMenu;
			this.m_listFrm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_listFrm.IntegralHeight = false;
			this.m_listFrm.Location = new System.Drawing.Point(0, 0);
			this.m_listFrm.Name = "m_listFrm";
			this.m_listFrm.Size = new System.Drawing.Size(88, 70);
			this.m_listFrm.Sorted = true;
			this.m_listFrm.TabIndex = 0;
			this.m_listFrm.DoubleClick += new System.EventHandler(this.m_listFrm_DoubleClick);
			// 
			// m_fileListMenu
			// 
			this.m_fileListMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.miAdd,
																							this.miFileListSep,
																							this.miDelete,
																							this.miRename});
			// 
			// miAdd
			// 
			this.miAdd.Index = 0;
			this.miAdd.Text = "Add";
			this.miAdd.Click += new System.EventHandler(this.miAdd_Click);
			// 
			// miFileListSep
			// 
			this.miFileListSep.Index = 1;
			this.miFileListSep.Text = "-";
			// 
			// miDelete
			// 
			this.miDelete.Index = 2;
			this.miDelete.Text = "Delete";
			this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
			// 
			// miRename
			// 
			this.miRename.Index = 3;
			this.miRename.Text = "Rename";
			this.miRename.Click += new System.EventHandler(this.miRename_Click);
			// 
			// m_tabBas
			// 
			this.m_tabBas.Controls.Add(this.m_listBas);
			this.m_tabBas.Location = new System.Drawing.Point(4, 22);
			this.m_tabBas.Name = "m_tabBas";
			this.m_tabBas.Size = new System.Drawing.Size(88, 70);
			this.m_tabBas.TabIndex = 1;
			this.m_tabBas.Text = "Code";
			// 
			// m_listBas
			// 
			this.m_listBas.ContextMenu = this.m_fileListMenu;
			this.m_listBas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_listBas.IntegralHeight = false;
			this.m_listBas.Location = new System.Drawing.Point(0, 0);
			this.m_listBas.Name = "m_listBas";
			this.m_listBas.Size = new System.Drawing.Size(88, 70);
			this.m_listBas.Sorted = true;
			this.m_listBas.TabIndex = 0;
			this.m_listBas.DoubleClick += new System.EventHandler(this.m_listBas_DoubleClick);
			// 
			// m_statusTabs
			// 
			this.m_statusTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.m_statusTabs.Controls.Add(this.tabThreads);
			this.m_statusTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_statusTabs.Location = new System.Drawing.Point(0, 0);
			this.m_statusTabs.Name = "m_statusTabs";
			this.m_statusTabs.SelectedIndex = 0;
			this.m_statusTabs.Size = new System.Drawing.Size(96, 251);
			this.m_statusTabs.TabIndex = 3;
			// 
			// tabThreads
			// 
			this.tabThreads.Controls.Add(this.m_propertiesList);
			this.tabThreads.Location = new System.Drawing.Point(4, 4);
			this.tabThreads.Name = "tabThreads";
			this.tabThreads.Size = new System.Drawing.Size(88, 225);
			this.tabThreads.TabIndex = 0;
			this.tabThreads.Text = "Threads";
			// 
			// m_propertiesList
			// 
			this.m_propertiesList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_propertiesList.IntegralHeight = false;
			this.m_propertiesList.Location = new System.Drawing.Point(0, 0);
			this.m_propertiesList.Name = "m_propertiesList";
			this.m_propertiesList.Size = new System.Drawing.Size(88, 225);
			this.m_propertiesList.TabIndex = 0;
			// 
			// tbNew
			// 
			this.tbNew.ImageIndex = 0;
			// 
			// tbOpen
			// 
			this.tbOpen.ImageIndex = 1;
			// 
			// tbSave
			// 
			this.tbSave.ImageIndex = 2;
			// 
			// tbSep
			// 
			this.tbSep.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbRun
			// 
			this.tbRun.ImageIndex = 3;
			// 
			// tbStop
			// 
			this.tbStop.ImageIndex = 4;
			// 
			// toolBarButton17
			// 
			this.toolBarButton17.ImageIndex = 5;
			// 
			// m_toolBar
			// 
			this.m_toolBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.tbNew,
																						  this.tbOpen,
																						  this.tbSave,
																						  this.tbSep,
																						  this.tbRun,
																						  this.tbStop,
																						  this.toolBarButton17});
			this.m_toolBar.ButtonSize = new System.Drawing.Size(25, 25);
			this.m_toolBar.DropDownArrows = true;
			this.m_toolBar.ImageList = this.m_imageList;
			this.m_toolBar.Location = new System.Drawing.Point(0, 0);
			this.m_toolBar.Name = "m_toolBar";
			this.m_toolBar.ShowToolTips = true;
			this.m_toolBar.Size = new System.Drawing.Size(424, 32);
			this.m_toolBar.TabIndex = 2;
			this.m_toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.m_toolBar_ButtonClick);
			// 
			// m_splitterVert
			// 
			this.m_splitterVert.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_splitterVert.Location = new System.Drawing.Point(325, 32);
			this.m_splitterVert.Name = "m_splitterVert";
			this.m_splitterVert.Size = new System.Drawing.Size(3, 251);
			this.m_splitterVert.TabIndex = 7;
			this.m_splitterVert.TabStop = false;
			// 
			// Studio
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(424, 305);
			this.Controls.Add(this.m_panel);
			this.Controls.Add(this.m_splitterVert);
			this.Controls.Add(this.m_navpanel);
			this.Controls.Add(this.m_statusBar);
			this.Controls.Add(this.m_toolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.m_mainMenu;
			this.Name = "Studio";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " DotBasic Studio";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Studio_Closing);
			this.Load += new System.EventHandler(this.Studio_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel2)).EndInit();
			this.m_panel.ResumeLayout(false);
			this.m_outputTabs.ResumeLayout(false);
			this.m_tabOutput.ResumeLayout(false);
			this.m_tabMessages.ResumeLayout(false);
			this.m_navpanel.ResumeLayout(false);
			this.m_directories.ResumeLayout(false);
			this.m_tabFrm.ResumeLayout(false);
			this.m_tabBas.ResumeLayout(false);
			this.m_statusTabs.ResumeLayout(false);
			this.tabThreads.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this STA thread until the Studio closes or Application.Exit
			// is called.
			Application.Run(new Studio());
		}

		private void miExit_Click(object sender, System.EventArgs e)
		{
			// Application.Exit closes every open form, including the BasicConsole and Editor
			// windows opened from the Tools menu.
			Application.Exit();
		}

		private void miNew_Click(object sender, System.EventArgs e)
		{
			add_new_editor_tab();
		}

		private void miOpen_Click(object sender, System.EventArgs e)
		{
			open_file();
		}

		private void miFont_Click(object sender, System.EventArgs e)
		{
			if (m_currentEditor != null)
			{
				m_currentEditor.SetFont();
			}
		}

		private void miConsole_Click(object sender, System.EventArgs e)
		{
			// Each click opens another independent window, and no reference to it is kept here.
			BasicConsole cons = new BasicConsole();
			cons.Show();
		}

		private void miEditor_Click(object sender, System.EventArgs e)
		{
			Editor ed = new Editor();
			ed.Show();
		}

		private void miSave_Click(object sender, System.EventArgs e)
		{
			save_file();
		}

		private void miSaveAs_Click(object sender, System.EventArgs e)
		{
			save_file_as();    
		}

		private void miOutClear_Click(object sender, System.EventArgs e)
		{
			m_outputText.Clear();
		}

		private void miOutCopy_Click(object sender, System.EventArgs e)
		{
			m_outputText.Copy();
		}

		private void miOutSelectAll_Click(object sender, System.EventArgs e)
		{
			m_outputText.SelectAll();
		}

		private void m_toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Cases follow the button order: 0 New, 1 Open, 2 Save, 3 the separator, 4 Run, 5
			// Stop; index 6 (toolBarButton17) matches no case and does nothing.
			switch (m_toolBar.Buttons.IndexOf(e.Button))
			{
				case 0:
					add_new_editor_tab();
					break;
				case 1:
					open_file();
					break;
				case 2:
					save_file();
					break;
				case 4:
					run();
					break;
				case 5:
					stop();
					break;
			}
		}

		/// <summary>
		/// Creates an empty editor wired to the shared Messages and Output boxes, places it in a
		/// new selected tab and returns it, so callers such as miAdd_Click can give it a file name.
		/// </summary>
		private EditorPane add_new_editor_tab()
		{
			EditorPane ep = new EditorPane();
			ep.MessageText = m_messageText;
			ep.OutputText = m_outputText;
			ep.NewFile();
			add_new_editor_tab(ep);
			return ep;
		}

		private TabPage add_new_editor_tab(EditorPane editor)
		{
			// create new tabpage and add editor control
			TabPage tab = new TabPage("<new>");
			// The editor is the tab's first control; find_editor_page, close_selected_editor and
			// miRename_Click rely on that when they cast Controls[0].
			tab.Controls.Add(editor);
			editor.Dock = DockStyle.Fill;
			m_editorTabs.TabPages.Add(tab);
			m_editorTabs.SelectedTab = tab;
			// This is set directly so it points at the new editor even if selecting the tab raises
			// no change event.
			m_currentEditor = editor;
			return tab;
		}

		private void m_editorTabs_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
			find_editor_page();
		}

		/// <summary>
		/// The first empty tab is created and the runtime writer is made while Messages is shown.
		/// Output is then brought back to the front, and that editor is run before config.txt is
		/// read.
		/// </summary>
		private void Studio_Load(object sender, System.EventArgs e)
		{
			add_new_editor_tab();
			m_outputTabs.SelectedTab = m_tabMessages;
			m_runtimeWriter = new TranscriptWriter(m_messageText);
			m_outputTabs.SelectedTab = m_tabOutput;
			if (m_currentEditor != null)
			{
				m_currentEditor.Run();
			}
			LoadConfig();
		}

		/// <summary>
		/// The editor's own OpenFile returns the chosen path or null; on null the editor is dropped
		/// and no tab is added.
		/// </summary>
		private void open_file()
		{
			EditorPane editor = new EditorPane();
			editor.MessageText = m_messageText;
			editor.OutputText = m_outputText;
			string path;
			if ((path = editor.OpenFile()) != null)
			{
				TabPage tab = add_new_editor_tab(editor);
				// The tab shows only the bare file name, which delete_file and miRename_Click use
				// to match tabs.
				tab.Text = Path.GetFileName(path);
			}
		}

		/// <summary>
		/// Does nothing when the file is missing or the answer is not Yes. After deleting, every
		/// tab whose text equals the bare name is removed, and m_currentEditor is then re-derived
		/// because the selected tab may have been one of them.
		/// </summary>
		private void delete_file (string path)
		{
			string name = Path.GetFileName (path);
			if (!File.Exists (path))
			{
				return;
			}
			if (MessageBox.Show ("Delete file " + name + "?", "Delete file", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			File.Delete (path);
			// find tab page containing this file and remove
			foreach (TabPage page in m_editorTabs.TabPages)
			{
				if (page.Text == name)
				{
					m_editorTabs.TabPages.Remove (page);
					page.Dispose();
				}
			}
			find_editor_page();
		}

		private void open_file(string path)
		{
			EditorPane editor = new EditorPane();
			editor.MessageText = m_messageText;
			editor.OutputText = m_outputText;
			// OpenFile(path) reports success as a bool, and a failed open adds no tab.
			if (editor.OpenFile (path))
			{
				// create and add new tab
				TabPage tab = add_new_editor_tab(editor);
				tab.Text = Path.GetFileName(path);
			}
		}

		private void save_file()
		{
			if (m_currentEditor != null)
			{
				m_currentEditor.Save();
			}
		}

		private void save_file_as ()
		{
			if (m_currentEditor != null)
			{
				// The tab is captured before SaveAs(true), so the new title goes to the tab that
				// was saved; a null result leaves the title unchanged.
				TabPage tab = m_editorTabs.SelectedTab;
				string path;
				if ((path = m_currentEditor.SaveAs(true)) != null)
				{
					tab.Text = Path.GetFileName(path);
				}
			}
		}

		private void run()
		{
			if (m_currentEditor != null)
			{
				m_currentEditor.Run();
			}
		}

		private void stop()
		{
			if (m_currentEditor != null)
			{
				m_currentEditor.Stop();
			}
		}

		/// <summary>
		/// With no tabs, m_currentEditor becomes null; otherwise it is cast from the selected tab's
		/// first control, so every tab must hold an EditorPane there.
		/// </summary>
		private void find_editor_page()
		{
			if (m_editorTabs.TabCount == 0)
			{
				m_currentEditor = null;
				return;
			}

			TabPage selPage = m_editorTabs.SelectedTab;
			m_currentEditor = (EditorPane)selPage.Controls[0];
		}

		private void mi_closeSelected_Click(object sender, System.EventArgs e)
		{
			close_selected_editor();
		}

		private void close_selected_editor()
		{
			TabPage tab = m_editorTabs.SelectedTab;
			if (tab == null)
				return;
			EditorPane ed = (EditorPane)tab.Controls[0];
			// Closing() runs before the tab is removed and disposed; removal moves the selection
			// to another tab or to none, hence the re-derive after it.
			ed.Closing();
			m_editorTabs.TabPages.Remove(tab);
			tab.Dispose();
			find_editor_page();
		}

		private void m_listFrm_DoubleClick(object sender, System.EventArgs e)
		{
			if (m_listFrm.SelectedItem == null)
				return;
			// Items are bare file names, so with m_projectPath "." an item a.frm opens ./a.frm.
			string path = m_listFrm.SelectedItem.ToString();
			open_file(m_projectPath + "/" + path);
		}

		private void m_listBas_DoubleClick(object sender, System.EventArgs e)
		{
			if (m_listBas.SelectedItem == null)
				return;
			string path = m_listBas.SelectedItem.ToString();
			open_file(m_projectPath + "/" + path);
		}

		/// <summary>
		/// Reads config.txt from the working directory; if it can't be opened, configuration is
		/// skipped silently. Each line is cleaned by PreParseConfig before dispatch, and an
		/// IOException while reading stops at that line.
		/// </summary>
		private static void LoadConfig()
		{
			StreamReader reader = null;
			string line = null;
			try
			{
				reader = File.OpenText ("config.txt");
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				while ((line = reader.ReadLine()) != null)
				{
					ParseConfig(PreParseConfig(line));
				}
			}
			catch (IOException)
			{
				return;
			}
			try
			{
				reader.Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only lines beginning with "License:" are acted on; blank, comment-only and other lines
		/// are ignored.
		/// </summary>
		private static void ParseConfig (string line)
		{
			if (line.StartsWith ("License:"))
			{
				ParseLicense (line);
			}
		}

		private static void ParseLicense (string line)
		{
			// A line without a well-formed [...] pair hands an empty string on to the runtime
			// call.
			string key = ParseLicenseKey (line);
			DotBasic.Runtime.z_as_z.z_at_z (1, key);
		}

		private static string ParseLicenseKey (string line)
		{
			// Uses the first [ and the first ]: for "License: [abc]", left is 9 and right is 13,
			// which gives Substring(10, 3) = "abc"; if either is missing or ] comes first, the
			// result is an empty string.
			int left = line.IndexOf ("[");
			int right = line.IndexOf ("]");
			if (left >= 0 && right >= 0 && right > left)
			{
				return line.Substring (left + 1, right - left - 1);
			}
			return "";
		}

		private static string PreParseConfig (string line)
		{
			string ret = line;
			// The line is cut at the first //, even inside brackets, and then trimmed, so
			// "License: [abc] // note" becomes "License: [abc]".
			int comment = line.IndexOf ("//");
			if (comment >= 0)
			{
				ret = ret.Substring (0, comment);
			}
			return ret.Trim();
		}

		private void miMsgClear_Click(object sender, System.EventArgs e)
		{
			m_messageText.Clear();
		}

		private void miMsgCopy_Click(object sender, System.EventArgs e)
		{
			m_messageText.Copy();
		}

		private void miMsgSelectAll_Click(object sender, System.EventArgs e)
		{
			m_messageText.SelectAll();
		}

		// Both are raised on the program's thread; the tabs and the pane belong to the window's.
		// They are raised for the Console and Editor windows too, so Messages is selected only while
		// the Studio has the focus: under Mono, selecting a tab focuses the tab control.
		private void OnDisplayMessage(object sender, DotBasic.Runtime.RuntimeEventArgs parse_event)
		{
			if (InvokeRequired)
			{
				// Invoke blocks the raising thread and reruns this handler with the same arguments
				// on the window's thread; the return keeps the body below from running twice.
				Invoke(new DotBasicRuntime.Runtime.ParserEventHandler(OnDisplayMessage), new object[] { sender, parse_event });
				return;
			}
			if (ContainsFocus)
			{
				m_outputTabs.SelectedTab = m_tabMessages;
			}
		}

		private void OnDisplayRuntime(object sender, DotBasic.Runtime.RuntimeEventArgs runtime_event)
		{
			if (InvokeRequired)
			{
				Invoke(new DotBasicRuntime.Runtime.RuntimeEventHandler(OnDisplayRuntime), new object[] { sender, runtime_event });
				return;
			}
			if (ContainsFocus)
			{
				m_outputTabs.SelectedTab = m_tabMessages;
			}
			// Only the first line of the message is written, and any further lines are dropped.
			StringReader reader = new StringReader (runtime_event.Message);
			m_runtimeWriter.WriteLine (reader.ReadLine());
		}

		private void miAdd_Click(object sender, System.EventArgs e)
		{
			// A name given in the dialog is placed in the project folder. An existing file is
			// simply opened; otherwise a new tab gets the path as FileName and saves at once,
			// which creates the file, and the tab is titled with the bare name.
			FileNameDialog dlg = new FileNameDialog();
			dlg.ShowDialog();
			if (!dlg.IsOk)
			{
				return;
			}
			string name = dlg.FileName;
			string path = m_projectPath + "/" + name;
			if (File.Exists (path))
			{
				open_file(path);
				return;
			}

			// create new file and add tabpage
			EditorPane editor = add_new_editor_tab();
			editor.FileName = path;
			editor.Save();
			find_editor_page();
			TabPage tab = m_editorTabs.SelectedTab;
			tab.Text = name;
		}

		private void miDelete_Click(object sender, System.EventArgs e)
		{
			object selected;
			// Tab index 0 of m_directories is Forms and any other index is Code; without a
			// selection nothing is deleted.
			if (m_directories.SelectedIndex == 0)
			{
				// forms
				selected = m_listFrm.SelectedItem;
			}
			else
			{
				// code
				selected = m_listBas.SelectedItem;
			}
			if (selected == null)
			{
				return;
			}
			string path = selected.ToString();

			delete_file (m_projectPath + "/" + path);
		}

		private void miRename_Click(object sender, System.EventArgs e)
		{
			// The selected file of the shown list, as Delete takes it.
			object selected = (m_directories.SelectedIndex == 0) ? m_listFrm.SelectedItem : m_listBas.SelectedItem;
			if (selected == null)
			{
				return;
			}
			string name = selected.ToString();
			FileNameDialog dlg = new FileNameDialog();
			dlg.ShowDialog();
			if (!dlg.IsOk)
			{
				return;
			}
			// The new name is taken as typed from the dialog and joined to the project folder in
			// the same way as the old one.
			string path = m_projectPath + "/" + dlg.FileName;
			// As Add does, an existing file is left as it is.
			if (File.Exists (path))
			{
				return;
			}
			// The move happens before any tab is touched, so if it throws, the tab titles and
			// editor file names are left as they were.
			File.Move (m_projectPath + "/" + name, path);
			// Tabs are matched by their displayed file name, as in delete_file; they now save to
			// the new name.
			foreach (TabPage page in m_editorTabs.TabPages)
			{
				if (page.Text == name)
				{
					page.Text = dlg.FileName;
					((EditorPane)page.Controls[0]).FileName = path;
				}
			}
		}

		/// <summary>
		/// Wired to Closing, but it cancels nothing and does no work; the watchers are stopped in
		/// Dispose instead.
		/// </summary>
		private void Studio_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
