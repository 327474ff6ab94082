using System;

namespace z_bw_z {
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
		public override Value Evaluate(z_g_z.z_ce_z scope) {
			return Lookup(scope);
		}
    
		/// <summary>
		/// Looks up the local table first, then the property table; an unknown name reads as
		/// nothing rather than failing.
		/// </summary>
		public Value Lookup(z_g_z.z_ce_z scope) {
			if (scope.z_ep_z.Contains(identName))
				return (Value) scope.z_ep_z[identName];
			if (scope.z_ch_z.Contains(identName)) // for beginning of func to set property variable.
				return (Value) scope.z_ch_z[identName];
			return new Undefined();
		}

		public override bool IsIdentifier() {
			return true;
		}

	//attribs
		public override void Assign(z_g_z.z_ce_z scope, Value v) {
			// Assignment only updates a name that already exists in one of the two tables; a new
			// name is silently dropped.
			if (scope.z_ep_z.Contains(identName))
				scope.z_ep_z[identName] = v;
			else
			// for beginning of func to set property variable.
			if (scope.z_ch_z.Contains(identName))
				scope.z_ch_z[identName] = v;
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
