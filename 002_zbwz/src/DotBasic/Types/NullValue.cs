/*
 * The script's null value: it unwraps to a CLR null, tests as null and falsy but not truthful,
 * prints and names its type as "Null", and generates code that constructs a fresh NullValue.
 */
namespace DotBasic.Types{
///<summary>Indicates no value.</summary>
public class NullValue: Value
{
//ctors
	public NullValue( )
	{
	}

// ACCESSORS

	public override object GetObject() { 
		return null; 
	}

// TESTING

	public override bool IsFalsy() { 
		return true; 
	}

	public override bool IsNull() { 
		return true; 
	}

	public override bool IsTruthful() { 
		return false; 
	}

// APPEARANCE

	public override string ToString()
	{
		return "Null";
	}

	public override string GetTypeName() { 
		return "Null"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new NullValue();");
	}
}
}
