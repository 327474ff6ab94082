/*
 * The script's boolean false: it unwraps to the CLR bool false, tests as falsy and not truthful,
 * negates to a new TrueValue, and prints as "False".
 */
using System;


namespace DotBasic.Types{
///<summary>Represents the boolean false value.</summary>
public class FalseValue: Value
{    
//ctors
	public FalseValue()
	{
	}

	public override object GetObject() { 
		return false; 
	}

	public override bool IsBoolean() { 
		return true; 
	}

// TESTING

	public override bool IsFalsy() {
		return true;
	}

	public override bool IsTruthful() { 
		return false; 
	}

// UNARY (Not)

	public override Value Negate() {
		return new TrueValue();
	}

// APPEARANCE

	public override string ToString() {
		return "False";
	}

	public override string GetTypeName() { 
		return "Boolean"; 
	}
   
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	// Emits a statement that builds a fresh instance.
	gen.WriteLine("return new FalseValue();");
	}
	
}
}
