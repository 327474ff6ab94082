/*
 * An integer-division node: the left operand is evaluated, then the right, and the left result's
 * IntegerDivide decides the result and what happens with a zero divisor.
 */
using DotBasic.Types;
using DotBasicCompiler;

namespace DotBasic.Operators {
   public class IntegerDivideExpr : Value {
      private Value lhs, rhs;

      public IntegerDivideExpr(Value lhs, Value rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope) {
         return this.lhs.Evaluate(scope).IntegerDivide(this.rhs.Evaluate(scope));
      }

      /// <summary>
      /// Emits source that rebuilds this node: each operand is replaced by the expression AddSub
      /// returns for it, then passed to a new IntegerDivideExpr.
      /// </summary>
      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("Value rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new IntegerDivideExpr(lhs, rhs);");
      }
   }
}
