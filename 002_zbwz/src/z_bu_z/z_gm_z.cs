using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Loop that tests its condition after each pass, so the body runs at least once.
   /// </summary>
   public class z_gm_z : Value {
      private bool isUntil;
      private Value condition;
      private Block block;

      public z_gm_z(string parm, Value cond, Block block) {
        isUntil   = (parm=="until");
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(z_ce_z scope) {
         do {
            block.Evaluate(scope);
            if (scope.z_gj_z != 0) {
               // Only 2, the "do" exit code, is cleared; any other flag is left set for an outer
               // construct.
               if (scope.z_gj_z == 2) scope.z_gj_z = 0;
               break;
            }
         } while (condition.Evaluate(scope).IsTruthful() ^ isUntil);
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string parm = \"" + ((isUntil)? "until": "while") + "\";");
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gm_z(parm, cond, block);");
      }
   }
}
