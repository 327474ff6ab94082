using System;


namespace z_bw_z{
///<summary>Represents the boolean true value.</summary>
public class z_fh_z: z_cb_z
{
//ctors
	public z_fh_z()
	{
	}


// ACCESSORS (the same as super class)

	public override object z_dp_z() { 
		return true; 
	}

	/// <summary>
	/// Reports this as a boolean, the same as the false value does.
	/// </summary>
	public override bool z_ke_z() { 
		return true; 
	}

// TESTING

	public override bool z_ez_z() { 
		return true; 
	}

// UNARY (Not)

	public override z_cb_z z_ip_z() {
		return new z_fc_z();
	}

// APPEARANCE

	public override string ToString() {
		return "True";
	}

	public override string z_gd_z() { 
		return "Boolean"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new z_fh_z();");
	}
}
}
