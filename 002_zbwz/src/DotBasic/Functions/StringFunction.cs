using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "string": repeats a character count times; the second argument is a character code.
    /// </summary>
    public class StringFunction : z_cb_z {
      public StringFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        int i    = args[0].z_df_z();
        // Convert.ToChar throws OverflowException for codes outside 0..65535.
        char chr = Convert.ToChar(args[1].z_df_z());
        return new z_dh_z(new string(chr, i));
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "string"; }
   }
}
