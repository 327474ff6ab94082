using System.Collections;

using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// If/elseif/else statement; the elseif conditions and blocks are paired by index.
   /// </summary>
   public class z_hj_z : z_cb_z {
      private z_cb_z condition;
      private z_cb_z[] elseIfConditions;
      private z_bx_z[] elseIfBlocks;
      private z_bx_z elseBlock;
      private z_bx_z thenBlock;

      public z_hj_z(z_cb_z cond,
        z_bx_z thenBlock, ArrayList elseif_conds, ArrayList elseif_blocks,
        z_bx_z elseBlock) {

        condition = cond;
        this.thenBlock = thenBlock;

        // The lists are copied into typed arrays, and a mismatched item throws
        // InvalidCastException here at construction.
        elseIfConditions = new z_cb_z[elseif_conds.Count];
        for (int i=0; i<elseIfConditions.Length; i++)
          elseIfConditions[i] = (z_cb_z) elseif_conds[i];

        elseIfBlocks = new z_bx_z[elseif_blocks.Count];
        for (int i=0; i<elseIfBlocks.Length; i++)
          elseIfBlocks[i] = (z_bx_z) elseif_blocks[i];

        this.elseBlock = elseBlock;
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {
        // evaluate condition...
        if (condition.z_cu_z(scope).z_ez_z())
          thenBlock.z_cu_z(scope);
        else {
          // evaluate elseif conditions...
          for (int i=0; i<elseIfConditions.Length; i++)
             if (elseIfConditions[i].z_cu_z(scope).z_ez_z()) {
                elseIfBlocks[i].z_cu_z(scope); return new z_cl_z();
             }
          // evaluate else statement...
          elseBlock.z_cu_z(scope);
        }
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("ArrayList condlist = new ArrayList();");
        // Emits code that rebuilds the elseif lists in the same order, keeping each condition
        // paired with its block.
        foreach (z_cb_z f in this.elseIfConditions) {
          ((CodeGenerator)g).Write("   condlist.Add(" );
          ((CodeGenerator)g).Write(((CodeGenerator)g).AddSub(f) );
          ((CodeGenerator)g).WriteLine(");" );
        }
        ((CodeGenerator)g).WriteLine("ArrayList blocklist = new ArrayList();");
        foreach (z_bx_z f in this.elseIfBlocks) {
          ((CodeGenerator)g).Write("   blocklist.Add(" );
          ((CodeGenerator)g).Write(((CodeGenerator)g).AddSub(f) );
          ((CodeGenerator)g).WriteLine(");" );
        }
        ((CodeGenerator)g).WriteLine("z_cb_z cond = " + ((CodeGenerator)g).AddSub(condition) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z then_block = (z_bx_z)" + ((CodeGenerator)g).AddSub(thenBlock) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z else_block = (z_bx_z)" + ((CodeGenerator)g).AddSub(elseBlock) + ";");
        ((CodeGenerator)g).WriteLine("return new z_hj_z(cond, then_block, condlist, blocklist, else_block);");
      }
   }
}
