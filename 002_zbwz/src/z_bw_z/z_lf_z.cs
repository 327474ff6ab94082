using System;
using System.Collections;

namespace z_bw_z {
///<summary>Represents a function.</summary>

public class z_lf_z : z_cb_z {
//instance variables
	private string[] argNames;
	private string funcName;
	private z_g_z.z_bx_z body;

//ctors
	public z_lf_z( string name, ArrayList arglist, z_g_z.z_bx_z block ) {
		funcName = name;
		argNames = new string[arglist.Count];
		
		for (int i = 0; i < argNames.Length; i++) {
			argNames[i] = arglist[i].ToString();
		}
		
		body = block;
	}

// EVALUATING
	public override z_cb_z z_cu_z( z_g_z.z_ce_z scope, z_cb_z[] args ) {
		int min = Math.Min(argNames.Length, args.Length);
		z_g_z.z_ce_z newscope = scope.z_la_z();
		newscope.z_jq_z = true;
		// The return value is held in a local named after the function, so it starts as nothing
		// until the body assigns it.
		newscope.z_ep_z[funcName] = new z_cl_z();

		for (int i = 0; i < min; i++) {
			newscope.z_ep_z[argNames[i]] = args[i];
		}
		
		body.z_cu_z(newscope);
		
		// A flag value of 16 in the child scope is copied to the caller, so that state leaves the
		// function with it.
		if ((newscope.z_gj_z) == 16)
			scope.z_gj_z = 16;
		scope.z_ld_z();

		//treat return value
		return (z_cb_z) newscope.z_ep_z[funcName];
	}


	public override bool z_cx_z() {
		return true;
	}

	public override string z_cy_z(){
		return funcName;
	}
   
	public override string z_gd_z() { 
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
	gen.WriteLine("z_bx_z block = (z_bx_z)" + gen.AddSub((DotBasicCompiler.ICodeBlock)body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("z_lf_z node = new z_lf_z(name, args, block); z_jk_z.z_mf_z(node); return node;");
	
	
	}
}
}
