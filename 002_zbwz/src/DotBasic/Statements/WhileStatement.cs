/*
 * Runs a While loop: the condition is tested before each pass, so a condition that is false at the
 * start means no pass at all.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class WhileStatement : Value {
      private Value condition;
      private Block block;

      public WhileStatement(Value cond, Block block) {
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(RuntimeScope scope) {
         while (condition.Evaluate(scope).IsTruthful()) {
            block.Evaluate(scope);
            // Any nonzero state ends the loop, but only Exit While is cleared; an Exit Do inside a
            // While, for example, stops this loop and stays set for the enclosing statement.
            if (scope.State != 0) {
               if (scope.State == ExitStatement.ExitWhile) scope.State = 0;
               break;
            }
         }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new WhileStatement(cond, block);");
      }
   }
}
