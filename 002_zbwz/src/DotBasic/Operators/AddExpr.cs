/*
 * An addition node in the expression tree: it evaluates the left operand, then the right, and the
 * left result's Add decides what adding the two means.
 */
using DotBasic.Types;
using DotBasicCompiler;

namespace DotBasic.Operators {
   public class AddExpr : Value {
      private Value lhs, rhs;

      public AddExpr(Value lhs, Value rhs) {
         this.lhs = lhs; this.rhs = rhs;
      }

      public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope) {
         return this.lhs.Evaluate(scope).Add(this.rhs.Evaluate(scope));
      }

      /// <summary>
      /// Emits source that rebuilds this node: each operand becomes the expression AddSub returns
      /// for it, and a new AddExpr is built from the pair.
      /// </summary>
      public override void Generate(object g) {
         ((CodeGenerator)g).Write("Value lhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(lhs) + ";");
         ((CodeGenerator)g).Write("Value rhs = ");
         ((CodeGenerator)g).WriteLine(((CodeGenerator)g).AddSub(rhs) + ";");
         ((CodeGenerator)g).WriteLine("return new AddExpr(lhs, rhs);");
      }
   }
}
