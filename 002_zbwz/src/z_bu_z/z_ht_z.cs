using System;
using System.Collections;

using z_bw_z;
using z_g_z;
using z_bz_z;

namespace z_bu_z {
   /// <summary>
   /// Select statement: runs the first rule whose match values equal the selector.
   /// </summary>
   public class z_ht_z : z_cb_z {
      private z_bx_z elseBlock;
      private z_cb_z selector;
      private z_cb_z[][] ruleMatches;
      private z_bx_z[] ruleBlocks;

      public z_ht_z(z_cb_z expression, ArrayList ruleStmts, ArrayList elseStmts) {
        selector = expression;

        int n = ruleStmts.Count;
        ruleMatches = new z_cb_z[n][];
        ruleBlocks = new z_bx_z[n];
        for (int i=0; i<n; i++) {
          // Each rule is a two-element array: the match expressions, then the rule's statements.
          object[] o = (object[])ruleStmts[i];
          ArrayList matches = (ArrayList)o[0];

          ruleMatches[i] = new z_cb_z[matches.Count];
          for (int j=0; j<matches.Count; j++) {
            ruleMatches[i][j] = (z_cb_z)matches[j];
          }

          matches = (ArrayList)o[1];
          ruleBlocks[i] = new z_bx_z(matches);
        }

        elseBlock = new z_bx_z(elseStmts);
      }

      public override z_cb_z z_cu_z(z_ce_z scope) {
        bool didMatch = false;
        // The selector is evaluated once; match expressions are evaluated only until the first
        // match.
        z_cb_z e = selector.z_cu_z(scope);
        for (int i=0; ! didMatch && i<ruleMatches.Length; i++) {
          int n = ruleMatches[i].Length;
          for (int j=0; j<n; j++) {
            // Matching uses Equals on the evaluated values, so equality depends on the value
            // type's override.
            if (e.Equals(ruleMatches[i][j].z_cu_z(scope))) {
              ruleBlocks[i].z_cu_z(scope);
              didMatch = true; break;
            }
          }
        }
        // The else block runs only when no rule matched; with no rules it always runs.
        if (! didMatch)
          elseBlock.z_cu_z(scope);
        return new z_cl_z();
      }
   }
}
