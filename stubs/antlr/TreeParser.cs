// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	using AST = antlr.collections.AST;

	/// <summary>Base of the generated tree walker.</summary>
	public class TreeParser {
		/// <summary>
		/// Stands in for a missing node so its Type can be read: NULL_TREE_LOOKAHEAD (3), with no
		/// child and no sibling.
		/// </summary>
		public static readonly AST ASTNULL = makeNull();

		protected AST retTree_;
		protected string[] tokenNames;

		private static AST makeNull() {
			CommonAST n = new CommonAST();
			n.initialize(3, "<ASTNULL>");
			return n;
		}

		/// <summary>Checks that t is a real node of type ttype. It does not move anywhere.</summary>
		public void match(AST t, int ttype) {
			if (t == null || t == ASTNULL || t.Type != ttype) {
				string found = t == null || t == ASTNULL ? "no node" : "'" + t.getText() + "'";
				throw new MismatchedTokenException("expecting " + MismatchedTokenException.typeName(tokenNames, ttype)
					+ ", found " + found, null, 0, 0);
			}
		}
	}
}
