/*
 * Turns an Exit keyword into a flag in the scope's State, which the enclosing loops read after
 * each pass of their body: a loop breaks on any nonzero State and clears it only when the flag is
 * its own. Each constant is a distinct bit.
 */
using System;

using DotBasic.Types;
using DotBasic.Runtime;
using DotBasicCompiler;

namespace DotBasic.Statements {
   public class ExitStatement : Value {
      /// <summary>
      /// Goto (1) is not an exit keyword: it is the flag the jump statement sets for a pending jump.
      /// </summary>
      public const int Goto                                               = 0x0001;
      /// <summary>
      /// Both Do loop forms clear ExitDo, the For and For Each loops clear ExitFor, and the While
      /// loop clears ExitWhile.
      /// </summary>
      public const int ExitDo                                           = 0x0002;
      public const int ExitFor   = 0x0004;
      public const int ExitFunction  = 0x0008;
      public const int ExitProgram    = 0x0010;
      public const int ExitSub    = 0x0020;
      public const int ExitWhile = 0x0040;

      private string keyword;

      public ExitStatement(string id) {
        // Lower-casing makes "Exit DO" and "exit do" equal; the generated source repeats the
        // already lowered keyword.
        keyword = id.ToLower();
      }

      public override Value Evaluate(RuntimeScope scope) {
        // An unknown keyword leaves State untouched, so the statement then has no effect at all.
        switch(keyword) {
          case "do":         scope.State = ExitStatement.ExitDo;               break;
          case "for":        scope.State = ExitStatement.ExitFor;              break;
          case "function":   scope.State = ExitStatement.ExitFunction;                break;
          case "program":    scope.State = ExitStatement.ExitProgram;             break;
          case "sub":        scope.State = ExitStatement.ExitSub;                 break;
          case "while":      scope.State = ExitStatement.ExitWhile;              break;
          default:                                                    break;
        }
        return new Undefined();
      }

      public override void Generate(object g) {
        ((CodeGenerator)g).WriteLine("string id = \"" + keyword + "\";");
        ((CodeGenerator)g).WriteLine("return new ExitStatement(id);");
      }
   }
}
