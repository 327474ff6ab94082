using System;
using System.Collections;

namespace z_bw_z {
///<summary>Represents a function.</summary>

public class UserFunction : Value {
//instance variables
	private string[] argNames;
	private string funcName;
	private z_g_z.Block body;

//ctors
	public UserFunction( string name, ArrayList arglist, z_g_z.Block block ) {
		funcName = name;
		argNames = new string[arglist.Count];
		
		for (int i = 0; i < argNames.Length; i++) {
			argNames[i] = arglist[i].ToString();
		}
		
		body = block;
	}

// EVALUATING
	public override Value Evaluate( z_g_z.z_ce_z scope, Value[] args ) {
		int min = Math.Min(argNames.Length, args.Length);
		z_g_z.z_ce_z newscope = scope.z_la_z();
		newscope.z_jq_z = true;
		// The return value is held in a local named after the function, so it starts as nothing
		// until the body assigns it.
		newscope.z_ep_z[funcName] = new Undefined();

		for (int i = 0; i < min; i++) {
			newscope.z_ep_z[argNames[i]] = args[i];
		}
		
		body.Evaluate(newscope);
		
		// A flag value of 16 in the child scope is copied to the caller, so that state leaves the
		// function with it.
		if ((newscope.z_gj_z) == 16)
			scope.z_gj_z = 16;
		scope.z_ld_z();

		//treat return value
		return (Value) newscope.z_ep_z[funcName];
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
		// Argument names are written without escaping, unlike string values.
		gen.WriteLine("\"" + arg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("Block block = (Block)" + gen.AddSub((DotBasicCompiler.ICodeBlock)body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("UserFunction node = new UserFunction(name, args, block); z_jk_z.z_mf_z(node); return node;");
	
	
	}
}
}
