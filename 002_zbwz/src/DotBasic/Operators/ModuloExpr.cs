/*
 * A remainder node: it evaluates the left operand and then the right, and the left result's Modulo
 * yields the remainder, so sign rules come from that method.
 */
using DotBasic.Types;
using DotBasicCompiler;

namespace DotBasic.Operators {
   public class ModuloExpr : Value {
      private Value lhs, rhs;

      public ModuloExpr(Value lhs, Value rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope) {
         return this.lhs.Evaluate(scope).Modulo(this.rhs.Evaluate(scope));
      }

      /// <summary>
      /// Emits source that rebuilds this node from the expressions AddSub returns for both
      /// operands, with left still first.
      /// </summary>
      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("Value rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new ModuloExpr(lhs, rhs);");
      }
   }
}
