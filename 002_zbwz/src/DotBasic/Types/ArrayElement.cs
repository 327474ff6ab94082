/*
 * Evaluates an array-indexing expression at run time and can emit C# source that rebuilds the same
 * node. Evaluate runs the array expression first, then the first index, and wraps the chosen
 * element back into a Value.
 */
using System.Collections;
namespace DotBasic.Types {
///<summary>Represents an array element.</summary>
public class ArrayElement : Value
{
	private Value arrayExpr;
	private Value[] indexes;

	//ctors
	public ArrayElement(Value expr, ArrayList indexlist)
	{
		arrayExpr = expr;
		indexes = new Value[indexlist.Count];
		for (int i = 0; i < indexes.Length; i++) indexes[i] = (Value)indexlist[i];
	}


	//basic EVAL		
      	
	public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope)
	{
		Value result = arrayExpr.Evaluate(scope);
   		
   	// When the base is not an array, the result is Undefined and the index is never evaluated.
   	if( !result.IsArray() )	return new Undefined();//result not array  	

      object[] list = (object[])result.GetObject();
	int index = indexes[0].Evaluate(scope).ToInteger();    
	
	return (Value.FromObject(list[index]));
	}
	
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.Write( "Value expr = "); gen.WriteLine(gen.AddSub(arrayExpr) + ";");
	gen.WriteLine("ArrayList indexlist = new ArrayList();");
	// Each index expression goes through AddSub, and the text it returns becomes one Add call in
	// the emitted list.
	foreach(Value exp in indexes){
		gen.Write("   indexlist.Add(");
		gen.Write(gen.AddSub(exp)); 
		gen.WriteLine(");");
		
	}
	gen.WriteLine("return new ArrayElement(expr, indexlist);");
	}
}
}
