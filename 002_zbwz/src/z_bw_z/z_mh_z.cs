namespace z_bw_z{
///<summary>Indicates no value.</summary>
public class z_mh_z: z_cb_z
{
//ctors
	public z_mh_z( )
	{
	}

// ACCESSORS

	public override object z_dp_z() { 
		return null; 
	}

// TESTING

	public override bool z_kt_z() { 
		return true; 
	}

	public override bool z_fj_z() { 
		return true; 
	}

	public override bool z_ez_z() { 
		return false; 
	}

// APPEARANCE

	public override string ToString()
	{
		return "Null";
	}

	public override string z_gd_z() { 
		return "Null"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new z_mh_z();");
	}
}
}
