using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// For-each loop: binds the variable to each element of the list in turn.
   /// </summary>
   public class z_gu_z : Value {
      private Block block;
      private Value list;
      private string variable;

      public z_gu_z(string var, Value list, Block block) {
        variable = var;
        this.list = list;
        this.block = block;
      }

      public override Value Evaluate(z_ce_z scope) {

        // evaluate the list expression
        Value ret = list.Evaluate(scope);

        // get args
        Value[] args = ret.ToArray();

        // store old loop counter variable
        Value oldVar = (Value)scope.z_ep_z[variable];

        for (int i=0; i<args.Length; i++) {
          // Each element is evaluated again against the scope before it is bound.
          scope.z_ep_z[variable] = args[i].Evaluate(scope);
          block.Evaluate(scope);
          if (scope.z_gj_z != 0) {
            // Only the "for" exit is consumed; other flags leave the loop and stay set for outer
            // handlers.
            if (scope.z_gj_z == z_gk_z.z_go_z) scope.z_gj_z = 0;
            break;
          }
        }
        // restore old loop counter variable
        if (oldVar == null) scope.z_ep_z.Remove(variable);
        else scope.z_ep_z[variable] = oldVar;
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string var = \"" + variable + "\";");
        ((CodeGenerator)g).WriteLine("Value list = " + ((CodeGenerator)g).AddSub(list) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gu_z(var, list, block);");
      }
   }
}
