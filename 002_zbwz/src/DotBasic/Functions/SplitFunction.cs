using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "split": splits the first argument into an array of strings.
    /// </summary>
    public class SplitFunction : z_cb_z {
      public SplitFunction() { }
      public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args) {
        string str     = (string) args[0].ToString();
        string splitOn = null;
        // Each character of the second argument is a separate delimiter, not one whole separator
        // string.
        if (args.Length > 1) splitOn = (string) args[1].ToString();
        object[] strlist = (splitOn != null)
          ? (object[]) str.Split(splitOn.ToCharArray())
          : (object[]) str.Split(null);
        return new z_cv_z(strlist);
      }
      public override bool z_cw_z() { return true; }

      public override bool z_cx_z() { return true; }

      public override string z_cy_z() { return "split"; }
   }
}
