/*
 * Marks a jump target: evaluating it does nothing, and IsLabel plus GetLabelName let other code
 * recognise it and read its cleaned name.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class LabelStatement : Value {
      private string labelName;

      public LabelStatement(string name) {
        // Surrounding white space and every trailing colon are stripped, so "  Loop1: " is stored
        // as "Loop1" and "a::" as "a".
        labelName = name.Trim().TrimEnd(new char[] {':'});
      }

      public override Value Evaluate(RuntimeScope scope) {
        return new Undefined();
      }

      public override bool IsLabel() { return true; }

      public string GetLabelName() { return labelName; }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string name = \"" + labelName + "\";");
        ((CodeGenerator)g).WriteLine("return new LabelStatement(name);");
      }
   }
}
