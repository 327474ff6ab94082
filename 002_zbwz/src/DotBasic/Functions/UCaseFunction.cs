/*
 * Upper-cases the first argument's text; ToUpper without a culture follows the current culture, so
 * some letters can map differently between machines.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class UCaseFunction : Value {
      public UCaseFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        return new StringValue(args[0].ToString().ToUpper());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "ucase"; }
   }
}
