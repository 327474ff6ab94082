using System;


namespace z_bw_z{
///<summary>Represents a string.</summary>
public class z_dh_z: z_cb_z
{
//instance variables
	private string value;

//ctors
	public z_dh_z( string val )
	{
		value = val;
	}

//accessors

	public override object z_dp_z(){ 
		return value; 
	}
	
	public override decimal z_dd_z() {
		return Convert.ToDecimal(value);
	}

	/// <summary>
	/// A value with a decimal point is rounded through decimal first, as in "2.5" giving 2 by
	/// banker's rounding; bad text throws FormatException.
	/// </summary>
	public override int z_df_z() {
		if (value.IndexOf(".") > -1) {
			return Convert.ToInt32(Convert.ToDecimal(value));
		} else {
			return Convert.ToInt32(value);
		}
	}

	public override string z_ml_z() {
		return value;
	}

// COMPARISON

	public override z_cb_z z_is_z( z_cb_z aString )
	{
		// Comparing text with a non-text value gives nothing rather than false.
		if( aString.z_kd_z() )
		{
			if( value != aString.z_ml_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	public override bool Equals( object anObject )
	{
		return (anObject is z_dh_z && anObject.ToString() == value);
	}

	public override int GetHashCode() {
		return value.GetHashCode();
	}

	public override bool z_kd_z()
	{
		return true;
	}

	public override string ToString() {
		return value;
	}

	public override string z_gd_z() { 
		return "String"; 
	}	
   
	
	public override void Generate(object g){
	// Backslashes, quotes and line breaks are escaped so the value survives as a C# literal.
	string strvalue = value.Replace("\\","\\\\").Replace("\"","\\\"").Replace("\r","\\r").Replace("\n","\\n");   
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string str = \"" + strvalue +"\";");
	gen.WriteLine("return new z_dh_z(str);");
	}
}
}
