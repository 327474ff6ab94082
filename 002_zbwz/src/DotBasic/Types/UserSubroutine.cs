/*
 * Wraps a named subroutine: calling it runs its block in a child scope with the arguments bound by
 * position, and it can emit code that rebuilds and registers it. Evaluate binds the names, runs
 * the body and kills the child scope, and it always returns a new Undefined.
 */
using System;
using System.Collections;

namespace DotBasic.Types{
///<summary>Represents a subroutine.</summary>

public class UserSubroutine: Value
{
	private string[] argNames;
	private string subName;

	private DotBasic.Runtime.Block body;

	//ctors
	public UserSubroutine( string name, ArrayList arglist, DotBasic.Runtime.Block block )
	{
		subName = name;
		argNames = new string[ arglist.Count ];
		for( int i=0; i<argNames.Length; i++ ) {
			// Names are lowercased here, unlike in UserFunction, so parameters are bound under
			// their lowercase form.
			argNames[i] = arglist[i].ToString().ToLower();
		}
		body = block;
	}


	//operations
	public override Value Evaluate(  DotBasic.Runtime.RuntimeScope scope, Value[] args )
	{
		// Extra arguments are dropped and missing parameters stay unbound; with two names and
		// three args, min is 2.
		int min = Math.Min(argNames.Length, args.Length);
		DotBasic.Runtime.RuntimeScope newscope = scope.GetChildRuntimeScope();
		newscope.InProcedure = true;
		
		for( int i=0; i<min; i++){
			newscope.Environment[argNames[i]] = args[i];
		}
		
		body.Evaluate(newscope);
		
		// A flag value of 16 in the child scope is copied to the caller, so that state leaves the
		// subroutine with it.
		if((newscope.State) == DotBasic.Statements.ExitStatement.ExitProgram)
			scope.State = DotBasic.Statements.ExitStatement.ExitProgram;
		scope.KillChildRuntimeScope();

		return new Undefined();
	}
 
 
	public override bool IsSub() {
		return true;
	}

	public override string GetName()
	{
		return subName;
	}

	public override string GetTypeName() { 
		return "Subroutine"; 
	}

	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string name = \"" + subName + "\";");
	gen.WriteLine("ArrayList args = new ArrayList();");
	foreach(string arg in argNames){
		gen.Write("   args.Add(");
		// Stored names are already lowercase, so the rebuilt subroutine binds the same names.
		gen.WriteLine("\"" + arg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("Block block = (Block)" + gen.AddSub(body) + ";");
	// Registered as the tree builder registers it at parse time.
	gen.WriteLine("UserSubroutine node = new UserSubroutine(name, args, block); FunctionRegistry.RegisterSub(node); return node;");
	
	
	
	}
}
}
