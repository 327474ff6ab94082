using System;

namespace z_bw_z {
	///<summary>Represents an identifier at this time.</summary>
	public class z_lm_z : z_cb_z {

		//instance variables
		private string identName;

		//ctors
		public z_lm_z(string str) {
			identName = str;
		}

//basic
   
		//get from the baggage
		public override z_cb_z z_cu_z(z_g_z.z_ce_z scope) {
			return z_lo_z(scope);
		}
    
		/// <summary>
		/// Looks up the local table first, then the property table; an unknown name reads as
		/// nothing rather than failing.
		/// </summary>
		public z_cb_z z_lo_z(z_g_z.z_ce_z scope) {
			if (scope.z_ep_z.Contains(identName))
				return (z_cb_z) scope.z_ep_z[identName];
			if (scope.z_ch_z.Contains(identName)) // for beginning of func to set property variable.
				return (z_cb_z) scope.z_ch_z[identName];
			return new z_cl_z();
		}

		public override bool z_lp_z() {
			return true;
		}

	//attribs
		public override void z_jg_z(z_g_z.z_ce_z scope, z_cb_z v) {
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
   
		public override string z_gd_z() { 
			return "Identifier"; 
		}
	
		
		public override void Generate(object g){
			
		DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
		gen.WriteLine( "string str = \"" + identName + "\";");
		gen.WriteLine( "return new z_lm_z(str);");
		}
	}
}
