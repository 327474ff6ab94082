/*
 * Requests a jump to a named label: the label is looked up in the scope's open block, and the jump
 * is signalled by the Goto flag in State plus the target address and level.
 */
using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class GotoStatement : Value {
      private int address;
      private string target;
      private int level;

      public GotoStatement(string target) {
         // An address of -1 marks the label as not yet resolved.
         this.address = -1;
         this.level = 0;
         this.target = target;
      }

      public override Value Evaluate(RuntimeScope scope) {
         // The lookup is done once per node and cached in address and level; with no open block,
         // or an address still negative, nothing happens and the next run tries again.
         if (this.address < 0 && scope.OpenBlock != null) {
            scope.OpenBlock.FindLabel(this.target, out this.address, ref this.level);
         }
         if (this.address >= 0) {
            scope.State  =  ExitStatement.Goto;
            scope.GotoTarget = this.address;
            scope.GotoLevel = this.level;
         }
         return new Undefined();
      }

      public override bool IsGoto() { return true; }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string target = \"" + this.target + "\";");
        ((CodeGenerator)g).WriteLine("return new GotoStatement(target);");
      }
   }
}
