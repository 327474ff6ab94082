/*
 * Returns, as a string value, whatever type name the first argument reports through GetTypeName;
 * the argument is not converted first.
 */
using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasic.Functions {
    public class TypeNameFunction : Value {
      public TypeNameFunction() { }
      public override Value Evaluate(RuntimeScope scope, Value[] args) {
        return new StringValue(args[0].GetTypeName());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "typename"; }
   }
}
