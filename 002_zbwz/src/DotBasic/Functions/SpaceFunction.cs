/*
 * Builds a string of spaces whose length is the first argument converted to an integer; 3 gives
 * three spaces and 0 gives an empty string.
 */
using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class SpaceFunction : Value {
      public SpaceFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        int count = args[0].ToInteger();
        // A negative count makes the string constructor throw.
        return new StringValue(new string(' ', count));
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "space"; }
   }
}
