using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Binary operator node; the left operand is evaluated before the right one.
   /// </summary>
   public class z_ib_z : z_cb_z {
      private z_cb_z lhs, rhs;

      public z_ib_z(z_cb_z lhs, z_cb_z rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override z_cb_z z_cu_z(z_g_z.z_ce_z scope) {
         // The left value performs the operation on the evaluated right value.
         return this.lhs.z_cu_z(scope).z_ic_z(this.rhs.z_cu_z(scope));
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("z_cb_z lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("z_cb_z rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new z_ib_z(lhs, rhs);");
      }
   }
}
