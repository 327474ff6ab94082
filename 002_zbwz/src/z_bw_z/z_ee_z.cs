using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace z_bw_z {
///<summary>Represents a window.</summary>
public class z_ee_z: z_cb_z
{
	private DotBasic.Forms.FormWindow form;
	private bool shown;
	private string title;
	private z_cb_z[] statements;
	z_g_z.z_ce_z formScope;
	private Thread messageThread; // Form's own message loop if is running in its own thread

//ctors
	public z_ee_z(): this("untitled", new ArrayList())
	{
	}

	public z_ee_z( string name, ArrayList stmts )
	{
		Initialize(name, stmts);
	}

//accessors
	public override object z_dp_z()
	{
		return form;
	}

//basic
	public override z_cb_z z_cu_z(z_g_z.z_ce_z scope, z_cb_z[] args) {
		// Calling a window only creates its child scope; the statements run later, on the message
		// thread, when the window is first shown.
		z_g_z.z_ce_z newscope = scope.z_la_z();
		this.formScope = newscope;
		return this;
	}

	public void z_ex_z()
	{
		if (form != null) {
			// A shown window is hidden on its own thread, the one that runs its message loop.
			if (form.IsHandleCreated) form.Invoke(new MethodInvoker(form.Hide));
			else form.Hide();
		}
	}

	/// <summary>
	/// Copies the statements into an array so later changes to the caller's list do not affect the
	/// window.
	/// </summary>
	private void Initialize( string name, ArrayList stmts ) {
		statements = new z_cb_z[stmts.Count];
		for (int i = 0; i < stmts.Count; i++) {
			statements[i] = (z_cb_z) stmts[i];
		}

		shown = false;
		title = name;
		
		form = new DotBasic.Forms.FormWindow();
		form.Name = title;
		form.Text = title;
	}

//testing
	public override bool z_do_z() { 
		return true; 
	}

	public override bool z_eu_z(){ //isFormObject
		return true;
	}


	public bool z_ef_z() { // isShown
		return shown;
	}

//attribs
	public override string z_cy_z() { 
		return title; 
	}

	/// <summary>
	/// The first call starts a background thread that runs the statements and the message loop;
	/// later calls only re-show the existing window.
	/// </summary>
	public void z_fz_z() {
		if (messageThread == null) { // Form's own (message) thread is not created yet, so create it as background thread & start it
			messageThread = new Thread(new ThreadStart(RunMessageLoop));
			messageThread.IsBackground = true;
			messageThread.Start();
		} else { // Form's own (message) thread already exists, so show the window on that thread
			DotBasic.Forms.FormWindow shownForm = form;
			if (shownForm != null && shownForm.IsHandleCreated) {
				shownForm.Invoke(new MethodInvoker(shownForm.Show));
			}
		}
	}

	private void RunMessageLoop() {
		// A window the user closed is built afresh, so its statements run again on the new form.
		if (form == null) Initialize(title, new ArrayList(statements));
		// Runs the statements once and binds "me" in the window scope so event handlers can refer
		// to the window.
		if(!z_ef_z() ) { // in case <form>func() or gui=[form], event not exe yet
			formScope.z_ch_z["me"] = this;
			for (int i = 0; i < statements.Length; i++) {
				statements[i].z_cu_z(formScope);
			}
			shown = true;
			formScope.z_lc_z.z_ld_z();
		}

		form.Show();
		// Pumps messages by polling until the window reports it has closed; the sleep keeps the
		// polling loop from using a full core.
		while(form.IsOpen) { // Loop till form is shown
			System.Windows.Forms.Application.DoEvents(); 
			Thread.Sleep(100); // to reduce cpu load
		}
		// Clearing both fields lets a later show call start a fresh thread with a new form.
		form = null;
		messageThread = null;
	}

//operations

	public override string ToString() {
		return "<form " + title + ">";
	}

	public override string z_gd_z() { 
		return "Form"; 
	}	
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	// The title is inserted without escaping, so a quote or backslash in it would break the
	// generated code.
	gen.WriteLine("string name = \"" + title + "\";");
	gen.WriteLine("ArrayList stmts = new ArrayList();");
	foreach(z_cb_z stmt in statements){
		gen.Write("   stmts.Add(");
		gen.Write(gen.AddSub((DotBasicCompiler.ICodeBlock)stmt));
		gen.WriteLine(");");
	
	}
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("z_ee_z node = new z_ee_z(name, stmts); z_ev_z.z_mu_z(node); return node;");
	}
}
}
