using System;
using System.Collections;

namespace z_bw_z{
///<summary>Represents a subroutine.</summary>

public class UserSubroutine: Value
{
	private string[] argNames;
	private string subName;

	private z_g_z.Block body;

	//ctors
	public UserSubroutine( string name, ArrayList arglist, z_g_z.Block block )
	{
		subName = name;
		argNames = new string[ arglist.Count ];
		for( int i=0; i<argNames.Length; i++ ) {
			argNames[i] = arglist[i].ToString().ToLower();
		}
		body = block;
	}


	//operations
	public override Value Evaluate(  z_g_z.z_ce_z scope, Value[] args )
	{
		int min = Math.Min(argNames.Length, args.Length);
		z_g_z.z_ce_z newscope = scope.z_la_z();
		newscope.z_jq_z = true;
		
		for( int i=0; i<min; i++){
			newscope.z_ep_z[argNames[i]] = args[i];
		}
		
		body.Evaluate(newscope);
		
		// A flag value of 16 in the child scope is copied to the caller, so that state leaves the
		// subroutine with it.
		if((newscope.z_gj_z) == 16)
			scope.z_gj_z = 16;
		scope.z_ld_z();

		return new Undefined();
	}
 
 
	public override bool IsSub() {
		return true;
	}

	public override string GetName()
	{
		return subName;
	}

	public override string GetTypeName() { 
		return "Subroutine"; 
	}

	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string name = \"" + subName + "\";");
	gen.WriteLine("ArrayList args = new ArrayList();");
	foreach(string arg in argNames){
		gen.Write("   args.Add(");
		gen.WriteLine("\"" + arg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("Block block = (Block)" + gen.AddSub((DotBasicCompiler.ICodeBlock)body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("UserSubroutine node = new UserSubroutine(name, args, block); z_jk_z.z_ny_z(node); return node;");
	
	
	
	}
}
}
