using System;
using System.Collections;

namespace z_bw_z{
///<summary>Represents a subroutine.</summary>

public class z_mp_z: z_cb_z
{
	private string[] argNames;
	private string subName;

	private z_g_z.z_bx_z body;

	//ctors
	public z_mp_z( string name, ArrayList arglist, z_g_z.z_bx_z block )
	{
		subName = name;
		argNames = new string[ arglist.Count ];
		for( int i=0; i<argNames.Length; i++ ) {
			argNames[i] = arglist[i].ToString().ToLower();
		}
		body = block;
	}


	//operations
	public override z_cb_z z_cu_z(  z_g_z.z_ce_z scope, z_cb_z[] args )
	{
		int min = Math.Min(argNames.Length, args.Length);
		z_g_z.z_ce_z newscope = scope.z_la_z();
		newscope.z_jq_z = true;
		
		for( int i=0; i<min; i++){
			newscope.z_ep_z[argNames[i]] = args[i];
		}
		
		body.z_cu_z(newscope);
		
		// A flag value of 16 in the child scope is copied to the caller, so that state leaves the
		// subroutine with it.
		if((newscope.z_gj_z) == 16)
			scope.z_gj_z = 16;
		scope.z_ld_z();

		return new z_cl_z();
	}
 
 
	public override bool z_mm_z() {
		return true;
	}

	public override string z_cy_z()
	{
		return subName;
	}

	public override string z_gd_z() { 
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
	gen.WriteLine("z_bx_z block = (z_bx_z)" + gen.AddSub((DotBasicCompiler.ICodeBlock)body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("z_mp_z node = new z_mp_z(name, args, block); z_jk_z.z_ny_z(node); return node;");
	
	
	
	}
}
}
