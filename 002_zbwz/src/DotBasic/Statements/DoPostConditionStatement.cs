/*
 * Runs a Do loop whose While or Until test comes after the body, so the body always runs at least
 * once.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class DoPostConditionStatement : Value {
      private bool isUntil;
      private Value condition;
      private Block block;

      public DoPostConditionStatement(string parm, Value cond, Block block) {
        // Only the exact lower-case "until" selects until mode; any other text, "Until" included,
        // means while.
        isUntil   = (parm=="until");
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(RuntimeScope scope) {
         do {
            block.Evaluate(scope);
            // Any nonzero state ends the loop; only Exit Do is consumed here, and other states
            // such as a pending goto or Exit For stay set for the enclosing statements.
            if (scope.State != 0) {
               if (scope.State == ExitStatement.ExitDo) scope.State = 0;
               break;
            }
         } while (condition.Evaluate(scope).IsTruthful() ^ isUntil);
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string parm = \"" + ((isUntil)? "until": "while") + "\";");
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new DoPostConditionStatement(parm, cond, block);");
      }
   }
}
