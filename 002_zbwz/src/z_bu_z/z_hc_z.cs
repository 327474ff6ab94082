using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Jump statement: sends control to a named label through the scope.
   /// </summary>
   public class z_hc_z : Value {
      private int address;
      private string target;
      private int level;

      public z_hc_z(string target) {
         this.address = -1;
         this.level = 0;
         this.target = target;
      }

      public override Value Evaluate(z_ce_z scope) {
         // The target is resolved lazily on first run and then cached; it stays unresolved while
         // no resolver is present.
         if (this.address < 0 && scope.z_hg_z != null) {
            scope.z_hg_z.z_hh_z(this.target, out this.address, ref this.level);
         }
         // If the label is never found the statement does nothing.
         if (this.address >= 0) {
            // Flag 1 marks a pending jump; the address and level here tell the runner where to
            // resume.
            scope.z_gj_z  =  1;
            scope.z_he_z = this.address;
            scope.z_hf_z = this.level;
         }
         return new Undefined();
      }

      public override bool z_hi_z() { return true; }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string target = \"" + this.target + "\";");
        ((CodeGenerator)g).WriteLine("return new z_hc_z(target);");
      }
   }
}
