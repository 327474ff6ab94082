// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	/// <summary>
	/// A token type number. Text and position live in CommonToken; here they read as null and 0.
	/// </summary>
	public class Token {
		/// <summary>Token type a lexer rule sets to have its match dropped from the stream.</summary>
		public const int SKIP = -1;

		public int Type { get; set; }

		public virtual string getText() { return null; }
		public virtual void setText(string t) { }
		public virtual int getLine() { return 0; }
		public virtual int getColumn() { return 0; }
	}

	/// <summary>A token that stores its text and its 1-based start line and column.</summary>
	public class CommonToken : Token {
		protected int line;
		protected int col;
		private string text;

		public CommonToken() { }

		public CommonToken(int type, string text) {
			Type = type;
			this.text = text;
		}

		public override string getText() { return text; }
		public override void setText(string t) { text = t; }
		public override int getLine() { return line; }
		public override int getColumn() { return col; }
		public void setLine(int l) { line = l; }
		public void setColumn(int c) { col = c; }
	}
}
