using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Plain while loop; the condition is checked before each pass.
   /// </summary>
   public class z_hx_z : Value {
      private Value condition;
      private Block block;

      public z_hx_z(Value cond, Block block) {
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(z_ce_z scope) {
         while (condition.Evaluate(scope).IsTruthful()) {
            block.Evaluate(scope);
            if (scope.z_gj_z != 0) {
               // Only the "while" exit flag is consumed here; other flags propagate outward.
               if (scope.z_gj_z == z_gk_z.z_gs_z) scope.z_gj_z = 0;
               break;
            }
         }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_hx_z(cond, block);");
      }
   }
}
