using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Empty statement: evaluating it has no effect.
   /// </summary>
   public class z_hs_z : z_cb_z {
      public z_hs_z() { }

      public override z_cb_z z_cu_z(z_ce_z scope) {
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("return new z_hs_z();");
      }
   }
}
