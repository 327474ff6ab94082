using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "space": a string of N blanks, where N is the first argument as an integer.
    /// </summary>
    public class SpaceFunction : z_cb_z {
      public SpaceFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        int i = args[0].z_df_z();
        // A negative count makes the string constructor throw ArgumentOutOfRangeException.
        return new z_dh_z(new string(' ', i));
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "space"; }
   }
}
