/*
 * Runs a For Each loop: the list expression is evaluated once and turned into an array, each
 * element in turn is bound to the loop variable in the scope's environment before the body runs,
 * and the variable's earlier binding is put back afterwards.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class ForEachStatement : Value {
      private Block block;
      private Value list;
      private string variable;

      public ForEachStatement(string var, Value list, Block block) {
        variable = var;
        this.list = list;
        this.block = block;
      }

      public override Value Evaluate(RuntimeScope scope) {

        // evaluate the list expression
        Value listValue = list.Evaluate(scope);

        // get elements
        Value[] elements = listValue.ToArray();

        // store old loop counter variable
        Value oldVar = (Value)scope.Environment[variable];

        // An empty list runs the body zero times but still reaches the restore step below.
        for (int i=0; i<elements.Length; i++) {
          // Each element is evaluated again before it is bound, so the variable holds that result
          // rather than the raw element.
          scope.Environment[variable] = elements[i].Evaluate(scope);
          block.Evaluate(scope);
          // Any nonzero state stops the loop; only Exit For is cleared, and other flags pass
          // outward with State still set.
          if (scope.State != 0) {
            if (scope.State == ExitStatement.ExitFor) scope.State = 0;
            break;
          }
        }
        // restore old loop counter variable
        if (oldVar == null) scope.Environment.Remove(variable);
        else scope.Environment[variable] = oldVar;
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string var = \"" + variable + "\";");
        ((CodeGenerator)g).WriteLine("Value list = " + ((CodeGenerator)g).AddSub(list) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new ForEachStatement(var, list, block);");
      }
   }
}
