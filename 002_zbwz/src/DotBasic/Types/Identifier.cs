using System;

namespace DotBasic.Types {
	///<summary>Represents an identifier at this time.</summary>
	public class Identifier : Value {

		//instance variables
		private string identName;

		//ctors
		public Identifier(string str) {
			identName = str;
		}

//basic
   
		//get from the baggage
		public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope) {
			return Lookup(scope);
		}
    
		/// <summary>
		/// Looks up the local table first, then the property table; an unknown name reads as
		/// nothing rather than failing.
		/// </summary>
		public Value Lookup(DotBasic.Runtime.RuntimeScope scope) {
			if (scope.Environment.Contains(identName))
				return (Value) scope.Environment[identName];
			if (scope.ModuleTable.Contains(identName)) // for beginning of func to set property variable.
				return (Value) scope.ModuleTable[identName];
			return new Undefined();
		}

		public override bool IsIdentifier() {
			return true;
		}

	//attribs
		public override void Assign(DotBasic.Runtime.RuntimeScope scope, Value v) {
			// Assignment only updates a name that already exists in one of the two tables; a new
			// name is silently dropped.
			if (scope.Environment.Contains(identName))
				scope.Environment[identName] = v;
			else
			// for beginning of func to set property variable.
			if (scope.ModuleTable.Contains(identName))
				scope.ModuleTable[identName] = v;
		}

	//operations
   
		public override string GetTypeName() { 
			return "Identifier"; 
		}
	
		
		public override void Generate(object g){
			
		DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
		gen.WriteLine( "string str = \"" + identName + "\";");
		gen.WriteLine( "return new Identifier(str);");
		}
	}
}
