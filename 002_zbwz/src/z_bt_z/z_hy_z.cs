using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Binary operator applying the value's add operation, the same one the for-loop uses for
   /// stepping.
   /// </summary>
   public class z_hy_z : z_cb_z {
      private z_cb_z lhs, rhs;

      public z_hy_z(z_cb_z lhs, z_cb_z rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override z_cb_z z_cu_z(z_g_z.z_ce_z scope) {
         // The left operand is evaluated before the right.
         return this.lhs.z_cu_z(scope).z_ag_z(this.rhs.z_cu_z(scope));
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("z_cb_z lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("z_cb_z rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new z_hy_z(lhs, rhs);");
      }
   }
}
