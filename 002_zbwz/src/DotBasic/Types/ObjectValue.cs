using System;

using System.Collections.Specialized;

namespace DotBasic.Types {
///<summary>Represents C# objects.</summary>
public class ObjectValue: Value
{
//initializers
	private const int DictionaryType =	1;

//instance variables
	private string typeName; // type name
	private object value; // actual object in c#

//ctors
	public ObjectValue(object val)
	{
		value = val;
	}

	/// <summary>
	/// Only type 1 (dictionary) is supported; any other code leaves the value null.
	/// </summary>
	public ObjectValue(int type) {
		switch (type) {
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
	public override object GetObject() {
		return value;
	}


//static metods
	public static Value CreateObject(string typname) {
		switch (typname.ToLower()) {
			case "dictionary":
				return new ObjectValue(DictionaryType);
		}

		return new Undefined(); // invalid typename
	}

//operations
	public override Value EqualTo( Value anObject )
	{
		// Throws NullReferenceException if the wrapped value is null.
		if( value.Equals(anObject.GetObject()) )
			return new TrueValue();
		else
			return new FalseValue();
	}


	public override string ToString()
	{
		return value.ToString();
	}


	public override string GetTypeName() { 
		return value.GetType().ToString(); 
	}
   
	
	/// <summary>
	/// A wrapped DateTime is written as its ticks, so it rebuilds with the same value on any
	/// culture; otherwise only the type name is written, so the regenerated object starts empty.
	/// </summary>
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	if (value is DateTime) {
		gen.WriteLine("return new ObjectValue(new System.DateTime(" + ((DateTime)value).Ticks + "L));");
		return;
	}
	gen.WriteLine("string typname = \"" + typeName + "\";");
	gen.WriteLine("return ObjectValue.CreateObject(typname);");
	}
}
}
