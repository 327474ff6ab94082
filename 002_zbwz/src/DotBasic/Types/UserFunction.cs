/*
 * Holds a script function's name, parameter names and body block, and runs the body in a fresh
 * child scope on each call. The function's own name serves as its return slot: it starts as
 * Undefined, the body may assign to it, and its final binding is returned.
 */
using System;
using System.Collections;

namespace DotBasic.Types {
///<summary>Represents a function.</summary>

public class UserFunction : Value {
//instance variables
	private string[] argNames;
	private string funcName;
	private DotBasic.Runtime.Block body;

//ctors
	public UserFunction( string name, ArrayList arglist, DotBasic.Runtime.Block block ) {
		funcName = name;
		argNames = new string[arglist.Count];
		
		for (int i = 0; i < argNames.Length; i++) {
			argNames[i] = arglist[i].ToString();
		}
		
		body = block;
	}

// EVALUATING
	public override Value Evaluate( DotBasic.Runtime.RuntimeScope scope, Value[] args ) {
		// Extra arguments are ignored and parameters beyond the supplied count stay unbound: a
		// two-parameter function called with three arguments binds only two.
		int min = Math.Min(argNames.Length, args.Length);
		DotBasic.Runtime.RuntimeScope newscope = scope.GetChildRuntimeScope();
		newscope.InProcedure = true;
		newscope.Environment[funcName] = new Undefined();

		for (int i = 0; i < min; i++) {
			newscope.Environment[argNames[i]] = args[i];
		}
		
		body.Evaluate(newscope);
		
		// An exit-program request inside the body is copied to the caller's scope, so execution
		// stops there too.
		if ((newscope.State) == DotBasic.Statements.ExitStatement.ExitProgram)
			scope.State = DotBasic.Statements.ExitStatement.ExitProgram;
		// The return slot is read through the local newscope reference after the caller drops its
		// child scope.
		scope.KillChildRuntimeScope();

		//treat return value
		return (Value) newscope.Environment[funcName];
	}


	public override bool IsFunction() {
		return true;
	}

	public override string GetName(){
		return funcName;
	}
   
	public override string GetTypeName() { 
		return "Function"; 
	}
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string name = \"" + funcName + "\";");
	gen.WriteLine("ArrayList args = new ArrayList();");
	foreach(string arg in argNames){
		gen.Write("   args.Add(");
		gen.WriteLine("\"" + arg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("Block block = (Block)" + gen.AddSub(body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("UserFunction node = new UserFunction(name, args, block); FunctionRegistry.RegisterFunction(node); return node;");
	
	
	}
}
}
