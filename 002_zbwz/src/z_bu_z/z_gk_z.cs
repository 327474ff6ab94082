using System;

using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Exit statement: sets a bit flag on the scope naming which construct to leave.
   /// </summary>
   public class z_gk_z : Value {
      public const int z_gn_z                                               = 0x0001;
      public const int z_gl_z                                           = 0x0002;
      public const int z_go_z   = 0x0004;
      public const int z_gp_z  = 0x0008;
      public const int z_gq_z    = 0x0010;
      public const int z_gr_z    = 0x0020;
      /// <summary>
      /// Value 1 is not among these; the jump statement uses 1 for itself.
      /// </summary>
      public const int z_gs_z = 0x0040;

      private string keyword;

      public z_gk_z(string id) {
        // The keyword is lower-cased so matching ignores case.
        keyword = id.ToLower();
      }

      public override Value Evaluate(z_ce_z scope) {
        switch(keyword) {
          case "do":         scope.z_gj_z = z_gk_z.z_gl_z;               break;
          case "for":        scope.z_gj_z = z_gk_z.z_go_z;              break;
          case "function":   scope.z_gj_z = z_gk_z.z_gp_z;                break;
          case "program":    scope.z_gj_z = z_gk_z.z_gq_z;             break;
          case "sub":        scope.z_gj_z = z_gk_z.z_gr_z;                 break;
          case "while":      scope.z_gj_z = z_gk_z.z_gs_z;              break;
          // An unknown keyword leaves the flag unchanged and the statement does nothing.
          default:                                                    break;
        }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string id = \"" + keyword + "\";");
        ((CodeGenerator)g).WriteLine("return new z_gk_z(id);");
      }
   }
}
