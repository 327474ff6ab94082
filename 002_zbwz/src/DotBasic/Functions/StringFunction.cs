/*
 * Repeats one character: the first argument is the count and the second a character code, so (3,
 * 65) gives "AAA".
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class StringFunction : Value {
      public StringFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        int count    = args[0].ToInteger();
        // Convert.ToChar throws for codes outside 0 to 65535, and a negative count makes the
        // string constructor throw.
        char chr = Convert.ToChar(args[1].ToInteger());
        return new StringValue(new string(chr, count));
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "string"; }
   }
}
