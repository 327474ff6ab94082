/*
 * Returns the first argument's text with its characters in reverse order, so "abc" becomes "cba".
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class StrReverseFunction : Value {
      public StrReverseFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        string text = args[0].ToString();
        char[] chararr   = text.ToCharArray();
        // Reversal works on UTF-16 code units, so a surrogate pair ends up with its two halves
        // swapped.
        Array.Reverse(chararr);
        return new StringValue(new string(chararr));
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "strreverse"; }
   }
}
