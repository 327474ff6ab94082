using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Binary operator applying the value's add operation, the same one the for-loop uses for
   /// stepping.
   /// </summary>
   public class z_hy_z : Value {
      private Value lhs, rhs;

      public z_hy_z(Value lhs, Value rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override Value Evaluate(z_g_z.z_ce_z scope) {
         // The left operand is evaluated before the right.
         return this.lhs.Evaluate(scope).Add(this.rhs.Evaluate(scope));
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("Value rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new z_hy_z(lhs, rhs);");
      }
   }
}
