using z_bw_z;
using z_g_z;
using DotBasicCompiler;

namespace z_bu_z {
   /// <summary>
   /// Counted for-loop: steps the index from start while the limit check holds.
   /// </summary>
   public class z_gx_z : z_cb_z {
      private z_bx_z block;
      private string indexName;
      private z_cb_z limitExpr;
      private z_cb_z startExpr;
      private z_cb_z stepExpr;

      public z_gx_z(string index, z_cb_z start, z_cb_z limit, z_cb_z step, z_bx_z block) {
        indexName = index;
        startExpr  = start;
        limitExpr = limit;
        stepExpr = step;
        this.block = block;
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {
         // The prior value is captured before start is evaluated, so it can be restored on exit.
         z_cb_z oldVar = (z_cb_z)scope.z_ep_z[indexName];
         z_cb_z start     = startExpr.z_cu_z(scope);
         z_cb_z limit    = limitExpr.z_cu_z(scope);
         // Start, limit and step are each evaluated once, before the first pass.
         z_cb_z step     = stepExpr.z_cu_z(scope);
         // The continuation test is whatever this comparison returns between the current value and
         // the limit.
         while (start.z_hb_z(limit).z_ez_z()) {
            // The index is reset from the internal counter each pass, so the body assigning to it
            // does not change iteration.
            scope.z_ep_z[indexName] = start;
            block.z_cu_z(scope);
            if (scope.z_gj_z != 0) {
               if (scope.z_gj_z == z_gk_z.z_go_z) scope.z_gj_z = 0;
               break;
            }
            // The step is skipped on break, so the index keeps the value of the pass that exited.
            start = start.z_ag_z(step);
         }
         if (oldVar == null) scope.z_ep_z.Remove(indexName);
         else scope.z_ep_z[indexName] = oldVar;
        return new z_cl_z();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string index = \"" + indexName + "\";");
        ((CodeGenerator)g).WriteLine("z_cb_z limit = " + ((CodeGenerator)g).AddSub(limitExpr) + ";");
        ((CodeGenerator)g).WriteLine("z_cb_z start = " + ((CodeGenerator)g).AddSub(startExpr) + ";");
        ((CodeGenerator)g).WriteLine("z_cb_z step = " + ((CodeGenerator)g).AddSub(stepExpr) + ";");
        ((CodeGenerator)g).WriteLine("z_bx_z block = (z_bx_z)" + ((CodeGenerator)g).AddSub(block) + ";");
        ((CodeGenerator)g).WriteLine("return new z_gx_z(index, start, limit, step, block);");
      }
   }
}
