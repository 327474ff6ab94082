using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Empty statement: evaluating it has no effect.
   /// </summary>
   public class z_hs_z : Value {
      public z_hs_z() { }

      public override Value Evaluate(z_ce_z scope) {
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("return new z_hs_z();");
      }
   }
}
