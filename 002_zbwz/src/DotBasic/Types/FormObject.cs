using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace DotBasic.Types {
///<summary>Represents a window.</summary>
public class FormObject: Value
{
	private DotBasic.Forms.FormWindow form;
	private bool shown;
	private string title;
	private Value[] statements;
	DotBasic.Runtime.RuntimeScope formScope;
	private Thread messageThread; // Form's own message loop if is running in its own thread

//ctors
	public FormObject(): this("untitled", new ArrayList())
	{
	}

	public FormObject( string name, ArrayList stmts )
	{
		Initialize(name, stmts);
	}

//accessors
	public override object GetObject()
	{
		return form;
	}

//basic
	public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope, Value[] args) {
		// Calling a window only creates its child scope; the statements run later, on the message
		// thread, when the window is first shown.
		this.formScope = scope.GetChildRuntimeScope();
		return this;
	}

	public void HideForm()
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
		statements = new Value[stmts.Count];
		for (int i = 0; i < stmts.Count; i++) {
			statements[i] = (Value) stmts[i];
		}

		shown = false;
		title = name;
		
		form = new DotBasic.Forms.FormWindow();
		form.Name = title;
		form.Text = title;
	}

//testing
	public override bool IsControl() { 
		return true; 
	}

	public override bool IsForm(){ //isFormObject
		return true;
	}


	public bool IsShown() { // isShown
		return shown;
	}

//attribs
	public override string GetName() { 
		return title; 
	}

	/// <summary>
	/// The first call starts a background thread that runs the statements and the message loop;
	/// later calls only re-show the existing window.
	/// </summary>
	public void ShowForm() {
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
		if(!IsShown() ) { // in case <form>func() or gui=[form], event not exe yet
			formScope.ModuleTable["me"] = this;
			for (int i = 0; i < statements.Length; i++) {
				statements[i].Evaluate(formScope);
			}
			shown = true;
			formScope.ParentScope.KillChildRuntimeScope();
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

	public override string GetTypeName() { 
		return "Form"; 
	}	
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	// The title is inserted without escaping, so a quote or backslash in it would break the
	// generated code.
	gen.WriteLine("string name = \"" + title + "\";");
	gen.WriteLine("ArrayList stmts = new ArrayList();");
	foreach(Value stmt in statements){
		gen.Write("   stmts.Add(");
		gen.Write(gen.AddSub(stmt));
		gen.WriteLine(");");
	
	}
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("FormObject node = new FormObject(name, stmts); FormRegistry.RegisterForm(node); return node;");
	}
}
}
