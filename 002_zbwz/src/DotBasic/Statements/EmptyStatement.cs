/*
 * A statement that does nothing: evaluating it changes no state and yields Undefined, and Generate
 * emits source that just constructs a new one.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class EmptyStatement : Value {
      public EmptyStatement() { }

      public override Value Evaluate(RuntimeScope scope) {
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("return new EmptyStatement();");
      }
   }
}
