using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Loop that tests its condition before each pass; "until" flips the test, all other words mean
   /// while.
   /// </summary>
   public class z_gf_z : Value {
      private bool isUntil;
      private Value condition;
      private Block block;

      public z_gf_z(string parm, Value cond, Block block) {
        isUntil   = (parm=="until");
        condition    = cond;
        this.block   = block;
      }

      public override Value Evaluate(z_ce_z scope) {
         // XOR with isUntil: the loop runs while the condition differs from isUntil.
         while (condition.Evaluate(scope).IsTruthful() ^ isUntil) {
            block.Evaluate(scope);
            // Any nonzero exit flag stops the loop; only 2 (the "do" exit code) is consumed here,
            // the rest pass outward.
            if (scope.z_gj_z != 0) {
               if (scope.z_gj_z == 2) scope.z_gj_z = 0;
               break;
            }
         }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string parm = \"" + ((isUntil)? "until": "while") + "\";");
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block block = (Block)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gf_z(parm, cond, block);");
      }
   }
}
