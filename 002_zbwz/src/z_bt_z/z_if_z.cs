using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Binary operator node; the left operand is evaluated before the right one.
   /// </summary>
   public class z_if_z : Value {
      private Value lhs, rhs;

      public z_if_z(Value lhs, Value rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override Value Evaluate(z_g_z.z_ce_z scope) {
         // The left value performs the operation on the evaluated right value.
         return this.lhs.Evaluate(scope).Modulo(this.rhs.Evaluate(scope));
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("Value rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new z_if_z(lhs, rhs);");
      }
   }
}
