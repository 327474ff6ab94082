/*
 * Wraps a CLR string as a script value, converting it to numbers on demand and comparing it only
 * with other strings.
 */
using System;


namespace DotBasic.Types{
///<summary>Represents a string.</summary>
public class StringValue: Value
{
//instance variables
	private string value;

//ctors
	public StringValue( string val )
	{
		value = val;
	}

//accessors

	public override object GetObject(){ 
		return value; 
	}
	
	public override decimal ToDecimal() {
		return Convert.ToDecimal(value);
	}

	public override int ToInteger() {
		// Text containing a dot is parsed as decimal and then rounded by Convert.ToInt32, which
		// rounds halves to even: "2.5" gives 2 and "3.5" gives 4. Other text must parse as an int,
		// or Convert throws FormatException.
		if (value.IndexOf(".") > -1) {
			return Convert.ToInt32(Convert.ToDecimal(value));
		} else {
			return Convert.ToInt32(value);
		}
	}

	public override string AsString() {
		return value;
	}

// COMPARISON

	public override Value EqualTo( Value aString )
	{
		if( aString.IsString() )
		{
			if( value != aString.AsString() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		// A non-string operand gives Undefined, so "1" compared with 1 is neither true nor false.
		return new Undefined();
	}

	public override bool Equals( object anObject )
	{
		return (anObject is StringValue && anObject.ToString() == value);
	}

	public override int GetHashCode() {
		return value.GetHashCode();
	}

	public override bool IsString()
	{
		return true;
	}

	public override string ToString() {
		return value;
	}

	public override string GetTypeName() { 
		return "String"; 
	}	
   
	
	public override void Generate(object g){
	// Backslashes, quotes and line breaks are escaped so the value survives as a C# literal.
	string strvalue = value.Replace("\\","\\\\").Replace("\"","\\\"").Replace("\r","\\r").Replace("\n","\\n");   
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string str = \"" + strvalue +"\";");
	gen.WriteLine("return new StringValue(str);");
	}
}
}
