using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Plain while loop; the condition is checked before each pass.
   /// </summary>
   public class z_hx_z : z_cb_z {
      private z_cb_z condition;
      private z_bx_z block;

      public z_hx_z(z_cb_z cond, z_bx_z block) {
        condition    = cond;
        this.block   = block;
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {
         while (condition.z_cu_z(scope).z_ez_z()) {
            block.z_cu_z(scope);
            if (scope.z_gj_z != 0) {
               // Only the "while" exit flag is consumed here; other flags propagate outward.
               if (scope.z_gj_z == z_gk_z.z_gs_z) scope.z_gj_z = 0;
               break;
            }
         }
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("z_cb_z cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z block = (z_bx_z)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_hx_z(cond, block);");
      }
   }
}
