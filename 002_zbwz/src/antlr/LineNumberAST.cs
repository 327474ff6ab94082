namespace antlr {
	/// <summary>
	/// Tree node that remembers the 1-based line and column of the token it was made from. Nodes
	/// made from a type and text only (imaginary nodes such as STATEMENT) keep line and column 0.
	/// ASTFactory creates every node as this type, so token nodes can be cast to it.
	/// </summary>
	public class LineNumberAST : CommonAST {
		private int line;
		private int column;

		public override void initialize(Token tok) {
			base.initialize(tok);
			line = tok.getLine();
			column = tok.getColumn();
		}

		public int getLineNumber() {
			return line;
		}

		public int getColNumber() {
			return column;
		}
	}
}
