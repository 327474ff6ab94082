using System;

using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "string": repeats a character count times; the second argument is a character code.
    /// </summary>
    public class StringFunction : Value {
      public StringFunction() { }
      public override Value Evaluate(z_ce_z scope, Value[] args) {
        int i    = args[0].ToInteger();
        // Convert.ToChar throws OverflowException for codes outside 0..65535.
        char chr = Convert.ToChar(args[1].ToInteger());
        return new StringValue(new string(chr, i));
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "string"; }
   }
}
