/*
 * A unary minus node: it evaluates its single operand and returns that result's Negate, so the
 * operand's type decides what negation means.
 */
using DotBasic.Types;
using DotBasicCompiler;

namespace DotBasic.Operators {
   public class NegateExpr : Value {
      private Value operand;

      public NegateExpr(Value val) { this.operand = val; }

      public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope) {
         return this.operand.Evaluate(scope).Negate();
      }

      /// <summary>
      /// Emits source that rebuilds the node from the expression AddSub returns for the operand.
      /// </summary>
      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value val = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(operand) + ";");
         ((CodeGenerator)g).WriteLine("return new NegateExpr(val);");
      }
   }
}
