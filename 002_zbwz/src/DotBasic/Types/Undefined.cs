/*
 * The value for a missing result, returned by failed identifier lookups, non-array indexing and
 * invalid mapfuns. It unwraps to null, tests as falsy and as nothing, prints as "<nothing>" and
 * regenerates itself.
 */
namespace DotBasic.Types{
///<summary>Indicates no value.</summary>
public class Undefined: Value
{
//ctors
	public Undefined()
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

	public override bool IsNothing() { 
		return true; 
	}

	public override bool IsTruthful() { 
		return false; 
	}

// APPEARANCE

	public override string ToString()
	{
		return "<nothing>";
	}

	public override string GetTypeName() { 
		return "Nothing"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new Undefined();");
	}
}
}
