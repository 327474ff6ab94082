/*
 * Splits the first argument's text into an array value; with a second argument each of its
 * characters is a separate delimiter, and without one white space separates.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class SplitFunction : Value {
      public SplitFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        string str     = args[0].ToString();
        string splitOn = null;
        if (args.Length > 1) splitOn = args[1].ToString();
        // Each character counts on its own: "a,b;c" split on ",;" gives a, b and c, and adjacent
        // delimiters leave empty entries.
        object[] strlist = (splitOn != null)
          ? str.Split(splitOn.ToCharArray())
          : str.Split(null);
        return new ArrayValue(strlist);
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "split"; }
   }
}
