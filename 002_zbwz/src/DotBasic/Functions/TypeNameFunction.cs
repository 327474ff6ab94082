using z_bw_z;
using z_g_z;

namespace DotBasic.Functions {
    /// <summary>
    /// Built-in "typename": returns the type name the argument's own value reports.
    /// </summary>
    public class TypeNameFunction : Value {
      public TypeNameFunction() { }
      public override Value Evaluate(z_ce_z scope, Value[] args) {
        return new StringValue(args[0].GetTypeName());
      }
      public override bool IsPrototype() { return true; }

      public override bool IsFunction() { return true; }

      public override string GetName() { return "typename"; }
   }
}
