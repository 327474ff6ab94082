/*
 * Holds a Select Case statement: the selector is evaluated once and compared with each rule's
 * match values in order, and the block of the first rule with an equal value runs; with no match
 * the else block runs.
 */
using System;
using System.Collections;

using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class SelectStatement : Value {
      private Block elseBlock;
      private Value selector;
      private Value[][] ruleMatches;
      private Block[] ruleBlocks;

      public SelectStatement(Value expression, ArrayList ruleStmts, ArrayList elseStmts) {
        selector = expression;

        int n = ruleStmts.Count;
        ruleMatches = new Value[n][];
        ruleBlocks = new Block[n];
        for (int i=0; i<n; i++) {
          // Each rule is an object[] pair: element 0 is an ArrayList of match Values and element 1
          // an ArrayList of body statements.
          object[] rule = (object[])ruleStmts[i];
          ArrayList matches = (ArrayList)rule[0];

          ruleMatches[i] = new Value[matches.Count];
          for (int j=0; j<matches.Count; j++) {
            ruleMatches[i][j] = (Value)matches[j];
          }

          matches = (ArrayList)rule[1];
          // Body statements are wrapped in a new Block, as are the else statements below, so
          // elseBlock always refers to a Block even when there is no Else.
          ruleBlocks[i] = new Block(matches);
        }

        elseBlock = new Block(elseStmts);
      }

      public override Value Evaluate(RuntimeScope scope) {
        bool didMatch = false;
        Value selected = selector.Evaluate(scope);
        // The !didMatch test stops the outer loop once a rule has run; the inner break ends that
        // rule's match list.
        for (int i=0; ! didMatch && i<ruleMatches.Length; i++) {
          int n = ruleMatches[i].Length;
          for (int j=0; j<n; j++) {
            // Match values are evaluated one at a time and compared with selected.Equals, as Value
            // defines it; with selector 2, rules Case 1, 2 and Case 2 run only the first rule, and
            // later values are never evaluated.
            if (selected.Equals(ruleMatches[i][j].Evaluate(scope))) {
              ruleBlocks[i].Evaluate(scope);
              didMatch = true; break;
            }
          }
        }
        // The else block runs only when no match value equalled the selector.
        if (! didMatch)
          elseBlock.Evaluate(scope);
        return new Undefined();
      }

      public override void Generate(object g) {
        // Each rule's body goes in as one statement, its already built block; the else block
        // likewise.
        ((CodeGenerator)g).WriteLine("ArrayList rules = new ArrayList();");
        // Numbered names such as matches0 and body0 keep each rule's lists apart in the emitted
        // source.
        for (int i=0; i<ruleMatches.Length; i++) {
          ((CodeGenerator)g).WriteLine("ArrayList matches" + i + " = new ArrayList();");
          foreach (Value m in ruleMatches[i]) {
            ((CodeGenerator)g).WriteLine("   matches" + i + ".Add(" + ((CodeGenerator)g).AddSub(m) + ");");
          }
          ((CodeGenerator)g).WriteLine("ArrayList body" + i + " = new ArrayList();");
          ((CodeGenerator)g).WriteLine("   body" + i + ".Add(" + ((CodeGenerator)g).AddSub(ruleBlocks[i]) + ");");
          ((CodeGenerator)g).WriteLine("rules.Add(new object[] { matches" + i + ", body" + i + " });");
        }
        ((CodeGenerator)g).WriteLine("ArrayList else_stmts = new ArrayList();");
        ((CodeGenerator)g).WriteLine("   else_stmts.Add(" + ((CodeGenerator)g).AddSub(elseBlock) + ");");
        ((CodeGenerator)g).WriteLine("Value selector = " + ((CodeGenerator)g).AddSub(selector) + ";");
        ((CodeGenerator)g).WriteLine("return new SelectStatement(selector, rules, else_stmts);");
      }
   }
}
