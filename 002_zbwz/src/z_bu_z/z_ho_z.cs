using System;

using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Label statement: a jump target that does nothing when executed.
   /// </summary>
   public class z_ho_z : Value {
      private string labelName;

      public z_ho_z(string name) {
        // Surrounding whitespace and trailing colons are removed, so "loop1:" is stored as
        // "loop1".
        labelName = name.Trim().TrimEnd(new char[] {':'});
      }

      public override Value Evaluate(z_ce_z scope) {
        return new Undefined();
      }

      public override bool z_hq_z() { return true; }

      public string z_hr_z() { return labelName; }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string name = \"" + labelName + "\";");
        ((CodeGenerator)g).WriteLine("return new z_ho_z(name);");
      }
   }
}
