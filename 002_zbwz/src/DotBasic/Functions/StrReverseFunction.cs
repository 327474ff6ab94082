using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "strreverse": reverses the string one UTF-16 unit at a time.
    /// </summary>
    public class StrReverseFunction : z_cb_z {
      public StrReverseFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        string repeatStr = args[0].ToString();
        char[] chararr   = repeatStr.ToCharArray();
        // Surrogate pairs and combining marks get reversed too, so they can end up split or
        // reordered.
        Array.Reverse(chararr);
        return new z_dh_z(new string(chararr));
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "strreverse"; }
   }
}
