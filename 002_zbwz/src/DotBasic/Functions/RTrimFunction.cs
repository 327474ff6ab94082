/*
 * Implements rtrim: the first argument, converted to text, loses its trailing white space, so "ab
 * " becomes "ab" while leading spaces stay.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class RTrimFunction : Value {
      public RTrimFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        return new StringValue(args[0].ToString().TrimEnd());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "rtrim"; }
   }
}
