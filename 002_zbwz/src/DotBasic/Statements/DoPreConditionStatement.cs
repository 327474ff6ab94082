/*
 * Runs a Do loop whose While or Until test comes before the body, so a condition that fails at
 * once means the body never runs.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class DoPreConditionStatement : Value {
      private bool isUntil;
      private Value condition;
      private Block block;

      public DoPreConditionStatement(string parm, Value cond, Block block) {
        // Only the exact lower-case "until" selects until mode; anything else is treated as while.
        isUntil   = (parm=="until");
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(RuntimeScope scope) {
         // XOR with isUntil flips the test: while mode continues on truthful, until mode continues
         // on not truthful.
         while (condition.Evaluate(scope).IsTruthful() ^ isUntil) {
            block.Evaluate(scope);
            // A nonzero state always breaks the loop; only Exit Do is reset to 0, so other exits
            // and gotos keep propagating outward.
            if (scope.State != 0) {
               if (scope.State == ExitStatement.ExitDo) scope.State = 0;
               break;
            }
         }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string parm = \"" + ((isUntil)? "until": "while") + "\";");
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new DoPreConditionStatement(parm, cond, block);");
      }
   }
}
