using System;

using System.Collections.Specialized;

namespace z_bw_z {
///<summary>Represents C# objects.</summary>
public class z_jx_z: z_cb_z
{
//initializers
	private const int DictionaryType =	1;

//instance variables
	private string typeName; // type name
	private object value; // actual object in c#

//ctors
	public z_jx_z(object val)
	{
		value = val;
	}

	/// <summary>
	/// Only type 1 (dictionary) is supported; any other code leaves the value null.
	/// </summary>
	public z_jx_z(int type) {
		int intType = type;

		switch (intType) {
			case DictionaryType:
				typeName = "dictionary";
				value = new HybridDictionary();
				break;
			default:
				// No impl.
				break;
		}
	}


//accessors
	public override object z_dp_z() {
		return value;
	}


//static metods
	public static z_cb_z z_jy_z(string typname) {
		switch (typname.ToLower()) {
			case "dictionary":
				return new z_jx_z(DictionaryType);
		}

		return new z_cl_z(); // invalid typename
	}

//operations
	public override z_cb_z z_is_z( z_cb_z anObject )
	{
		// Throws NullReferenceException if the wrapped value is null.
		if( value.Equals(anObject.z_dp_z()) )
			return new z_fh_z();
		else
			return new z_fc_z();
	}


	public override string ToString()
	{
		return value.ToString();
	}


	public override string z_gd_z() { 
		return value.GetType().ToString(); 
	}
   
	
	/// <summary>
	/// Only the type name is written, so the regenerated object starts empty and wrapped objects
	/// made from a value rebuild with a null name.
	/// </summary>
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string typname = \"" + typeName + "\";");
	gen.WriteLine("return z_jx_z.z_jy_z(typname);");
	}
}
}
