using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Loop that tests its condition after each pass, so the body runs at least once.
   /// </summary>
   public class z_gm_z : z_cb_z {
      private bool isUntil;
      private z_cb_z condition;
      private z_bx_z block;

      public z_gm_z(string parm, z_cb_z cond, z_bx_z block) {
        isUntil   = (parm=="until");
        condition    = cond;
        this.block   = block;
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {
         do {
            block.z_cu_z(scope);
            if (scope.z_gj_z != 0) {
               // Only 2, the "do" exit code, is cleared; any other flag is left set for an outer
               // construct.
               if (scope.z_gj_z == 2) scope.z_gj_z = 0;
               break;
            }
         } while (condition.z_cu_z(scope).z_ez_z() ^ isUntil);
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string parm = \"" + ((isUntil)? "until": "while") + "\";");
        ((CodeGenerator)g).WriteLine("z_cb_z cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z block = (z_bx_z)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gm_z(parm, cond, block);");
      }
   }
}
