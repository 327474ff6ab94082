using System;


namespace DotBasic.Types{
///<summary>Represents the boolean true value.</summary>
public class TrueValue: Value
{
//ctors
	public TrueValue()
	{
	}


// ACCESSORS (the same as super class)

	public override object GetObject() { 
		return true; 
	}

	/// <summary>
	/// Reports this as a boolean, the same as the false value does.
	/// </summary>
	public override bool IsBoolean() { 
		return true; 
	}

// TESTING

	public override bool IsTruthful() { 
		return true; 
	}

// UNARY (Not)

	public override Value Negate() {
		return new FalseValue();
	}

// APPEARANCE

	public override string ToString() {
		return "True";
	}

	public override string GetTypeName() { 
		return "Boolean"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new TrueValue();");
	}
}
}
