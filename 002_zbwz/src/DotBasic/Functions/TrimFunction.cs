using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "trim": strips whitespace from both ends of the string.
    /// </summary>
    public class TrimFunction : Value {
      public TrimFunction() { }
      public override Value Evaluate(z_ce_z scope, Value[] args) {
        return new StringValue(args[0].ToString().Trim());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "trim"; }
   }
}
