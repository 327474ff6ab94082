using System;


namespace z_bw_z{
///<summary>Represents the boolean false value.</summary>
public class z_fc_z: z_cb_z
{    
//ctors
	public z_fc_z()
	{
	}

	public override object z_dp_z() { 
		return false; 
	}

	/// <summary>
	/// Reports this as a boolean, the same as the true value does.
	/// </summary>
	public override bool z_ke_z() { 
		return true; 
	}

// TESTING

	public override bool z_kt_z() {
		return true;
	}

	public override bool z_ez_z() { 
		return false; 
	}

// UNARY (Not)

	public override z_cb_z z_ip_z() {
		return new z_fh_z();
	}

// APPEARANCE

	public override string ToString() {
		return "False";
	}

	public override string z_gd_z() { 
		return "Boolean"; 
	}
   
	
	/// <summary>
	/// Emits the body of a factory that rebuilds this value; only a parameterless constructor is
	/// needed since false carries no state.
	/// </summary>
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new z_fc_z();");
	}
	
}
}
