using z_bw_z;
using DotBasicCompiler;

namespace z_bt_z {
   /// <summary>
   /// Unary operator node: evaluates its single operand, then applies the value's one-argument
   /// operation.
   /// </summary>
   public class z_in_z : Value {
      private Value operand;

      public z_in_z(Value val) { this.operand = val; }

      public override Value Evaluate(z_g_z.z_ce_z scope) {
         return this.operand.Evaluate(scope).Negate();
      }

      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value val = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(operand) + ";");
         ((CodeGenerator)g).WriteLine("return new z_in_z(val);");
      }
   }
}
