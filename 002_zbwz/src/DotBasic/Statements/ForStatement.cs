/*
 * Runs a numeric For loop: start, limit and step are each evaluated once up front, the counter is
 * bound to the index name for each pass, and the previous binding is restored afterwards.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class ForStatement : Value {
      private Block block;
      private string indexName;
      private Value limitExpr;
      private Value startExpr;
      private Value stepExpr;

      public ForStatement(string index, Value start, Value limit, Value step, Block block) {
        indexName = index;
        startExpr  = start;
        limitExpr = limit;
        stepExpr = step;
        this.block = block;
      }

      public override Value Evaluate(RuntimeScope scope) {
         // A null lookup means the name had no binding, so the variable is removed at the end
         // instead of restored.
         Value oldVar = (Value)scope.Environment[indexName];
         Value start     = startExpr.Evaluate(scope);
         Value limit    = limitExpr.Evaluate(scope);
         Value step     = stepExpr.Evaluate(scope);
         // The test is always start <= limit, so a start above its limit runs zero times whatever
         // the step's sign; start 1, limit 3, step 1 binds 1, 2 and 3, then 4 fails.
         while (start.LessOrEqual(limit).IsTruthful()) {
            // The counter lives in the local start, so assignments to the index inside the body
            // are overwritten on the next pass and do not change the count.
            scope.Environment[indexName] = start;
            block.Evaluate(scope);
            // Only Exit For is cleared; any other nonzero state breaks the loop and stays set.
            if (scope.State != 0) {
               if (scope.State == ExitStatement.ExitFor) scope.State = 0;
               break;
            }
            start = start.Add(step);
         }
         if (oldVar == null) scope.Environment.Remove(indexName);
         else scope.Environment[indexName] = oldVar;
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string index = \"" + indexName + "\";");
        ((CodeGenerator)g).WriteLine("Value limit = " + ((CodeGenerator)g).AddSub(limitExpr) + ";");
        ((CodeGenerator)g).WriteLine("Value start = " + ((CodeGenerator)g).AddSub(startExpr) + ";");
        ((CodeGenerator)g).WriteLine("Value step = " + ((CodeGenerator)g).AddSub(stepExpr) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new ForStatement(index, start, limit, step, block);");
      }
   }
}
