using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Unary operator node: evaluates its single operand, then applies the value's one-argument
   /// operation.
   /// </summary>
   public class z_in_z : z_cb_z {
      private z_cb_z operand;

      public z_in_z(z_cb_z val) { this.operand = val; }

      public override z_cb_z z_cu_z(z_g_z.z_ce_z scope) {
         return this.operand.z_cu_z(scope).z_ip_z();
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("z_cb_z val = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(operand) + ";");
         ((CodeGenerator)g).WriteLine("return new z_in_z(val);");
      }
   }
}
