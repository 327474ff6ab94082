using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "trim": strips whitespace from both ends of the string.
    /// </summary>
    public class TrimFunction : z_cb_z {
      public TrimFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        return new z_dh_z(args[0].ToString().Trim());
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "trim"; }
   }
}
