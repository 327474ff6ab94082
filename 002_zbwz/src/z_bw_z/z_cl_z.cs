namespace z_bw_z{
///<summary>Indicates no value.</summary>
public class z_cl_z: z_cb_z
{
//ctors
	public z_cl_z()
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

	public override bool z_fg_z() { 
		return true; 
	}

	public override bool z_ez_z() { 
		return false; 
	}

// APPEARANCE

	public override string ToString()
	{
		return "<nothing>";
	}

	public override string z_gd_z() { 
		return "Nothing"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new z_cl_z();");
	}
}
}
