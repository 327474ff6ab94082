using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// For-each loop: binds the variable to each element of the list in turn.
   /// </summary>
   public class z_gu_z : z_cb_z {
      private z_bx_z block;
      private z_cb_z list;
      private string variable;

      public z_gu_z(string var, z_cb_z list, z_bx_z block) {
        variable = var;
        this.list = list;
        this.block = block;
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {

        // evaluate the list expression
        z_cb_z ret = list.z_cu_z(scope);

        // get args
        z_cb_z[] args = ret.z_fl_z();

        // store old loop counter variable
        z_cb_z oldVar = (z_cb_z)scope.z_ep_z[variable];

        for (int i=0; i<args.Length; i++) {
          // Each element is evaluated again against the scope before it is bound.
          scope.z_ep_z[variable] = args[i].z_cu_z(scope);
          block.z_cu_z(scope);
          if (scope.z_gj_z != 0) {
            // Only the "for" exit is consumed; other flags leave the loop and stay set for outer
            // handlers.
            if (scope.z_gj_z == z_gk_z.z_go_z) scope.z_gj_z = 0;
            break;
          }
        }
        // restore old loop counter variable
        if (oldVar == null) scope.z_ep_z.Remove(variable);
        else scope.z_ep_z[variable] = oldVar;
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string var = \"" + variable + "\";");
        ((CodeGenerator)g).WriteLine("z_cb_z list = " + ((CodeGenerator)g).AddSub(list) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z block = (z_bx_z)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gu_z(var, list, block);");
      }
   }
}
