/*
 * Implements trim: the first argument as text, with white space removed from both ends, so "  ab
 * " becomes "ab" and inner spaces stay.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class TrimFunction : Value {
      public TrimFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        return new StringValue(args[0].ToString().Trim());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "trim"; }
   }
}
