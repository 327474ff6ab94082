using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "typename": returns the type name the argument's own value reports.
    /// </summary>
    public class TypeNameFunction : z_cb_z {
      public TypeNameFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        return new z_dh_z(args[0].z_gd_z());
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "typename"; }
   }
}
