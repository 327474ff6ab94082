/*
 * Holds an If/ElseIf/Else statement: the constructor copies the ElseIf conditions and blocks into
 * arrays paired by index, and evaluation runs at most one block, the first one whose condition is
 * truthful, trying the conditions in order.
 */
using System.Collections;

using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class IfStatement : Value {
      private Value condition;
      private Value[] elseIfConditions;
      private Block[] elseIfBlocks;
      private Block elseBlock;
      private Block thenBlock;

      public IfStatement(Value cond,
        Block thenBlock, ArrayList elseif_conds, ArrayList elseif_blocks,
        Block elseBlock) {

        condition = cond;
        this.thenBlock = thenBlock;

        // The lists must hold Values and Blocks; any other element type makes the cast throw here,
        // at construction.
        elseIfConditions = new Value[elseif_conds.Count];
        for (int i=0; i<elseIfConditions.Length; i++)
          elseIfConditions[i] = (Value) elseif_conds[i];

        // Evaluate indexes this array by the matching condition's position, so it needs at least
        // as many blocks as there are conditions.
        elseIfBlocks = new Block[elseif_blocks.Count];
        for (int i=0; i<elseIfBlocks.Length; i++)
          elseIfBlocks[i] = (Block) elseif_blocks[i];

        this.elseBlock = elseBlock;
      }

      /// <summary>
      /// Conditions after the first truthful one are never evaluated, which matters when they have
      /// side effects; with no match the else block is evaluated unconditionally, so the statement
      /// needs a non-null elseBlock.
      /// </summary>
      public override Value Evaluate(RuntimeScope scope) {
        // evaluate condition...
        if (condition.Evaluate(scope).IsTruthful())
          thenBlock.Evaluate(scope);
        else {
          // evaluate elseif conditions...
          for (int i=0; i<elseIfConditions.Length; i++)
             if (elseIfConditions[i].Evaluate(scope).IsTruthful()) {
                // Returning here skips the else block below.
                elseIfBlocks[i].Evaluate(scope); return new Undefined();
             }
          // evaluate else statement...
          elseBlock.Evaluate(scope);
        }
        return new Undefined();
      }

      /// <summary>
      /// Emits source that refills two ArrayLists with the AddSub results for each ElseIf condition
      /// and block, in order, and then rebuilds the statement through the same constructor.
      /// </summary>
      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("ArrayList condlist = new ArrayList();");
        foreach (Value f in this.elseIfConditions) {
          ((CodeGenerator)g).Write("   condlist.Add(" );
          ((CodeGenerator)g).Write(((CodeGenerator)g).AddSub(f) );
          ((CodeGenerator)g).WriteLine(");" );
        }
        ((CodeGenerator)g).WriteLine("ArrayList blocklist = new ArrayList();");
        foreach (Block f in this.elseIfBlocks) {
          ((CodeGenerator)g).Write("   blocklist.Add(" );
          ((CodeGenerator)g).Write(((CodeGenerator)g).AddSub(f) );
          ((CodeGenerator)g).WriteLine(");" );
        }
        ((CodeGenerator)g).WriteLine("Value cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("Block then_block = (Block)" + ((CodeGenerator)g).AddSub(thenBlock) + ";");
        ((CodeGenerator)g).WriteLine("Block else_block = (Block)" + ((CodeGenerator)g).AddSub(elseBlock) + ";");
        ((CodeGenerator)g).WriteLine("return new IfStatement(cond, then_block, condlist, blocklist, else_block);");
      }
   }
}
