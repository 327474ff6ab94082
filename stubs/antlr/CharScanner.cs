// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	using System.Collections;
	using System.Text;

	/// <summary>
	/// Base of the generated lexer. Rules match characters through match*, which append the raw
	/// (un-lowered) character to text and advance the column, but only when not guessing; a
	/// predicate trial is undone with rewind and leaves text, line and column alone.
	/// </summary>
	public abstract class CharScanner : TokenStream {
		public const char EOF_CHAR = (char) 0xFFFF;

		protected StringBuilder text = new StringBuilder();
		protected Token returnToken_;
		protected LexerSharedInputState inputState;
		protected bool caseSensitiveLiterals = true;
		protected Hashtable literals;

		private bool caseSensitive = true;
		private int line = 1;
		private int column = 1;
		private int tokenStartLine = 1;
		private int tokenStartColumn = 1;

		protected CharScanner(LexerSharedInputState state) {
			inputState = state;
		}

		public abstract Token nextToken();

		/// <summary>Lookahead character i (1-based), lower-cased when case-insensitive.</summary>
		public char LA(int i) {
			char c = inputState.input.LA(i);
			return caseSensitive || c == EOF_CHAR ? c : char.ToLowerInvariant(c);
		}

		public void setCaseSensitive(bool value) { caseSensitive = value; }

		public void match(char c) {
			if (LA(1) != c) throw mismatch("'" + c + "'");
			consume();
		}

		public void match(string s) {
			foreach (char c in s) match(c);
		}

		public void matchNot(char c) {
			if (LA(1) == c) throw mismatch("anything but '" + c + "'");
			consume();
		}

		public void matchRange(char from, char to) {
			if (LA(1) < from || LA(1) > to) throw mismatch("'" + from + "'..'" + to + "'");
			consume();
		}

		private RecognitionException mismatch(string expected) {
			char c = LA(1);
			string found = c == EOF_CHAR ? "end of input" : "'" + c + "'";
			return new RecognitionException("expecting " + expected + ", found " + found,
				getFilename(), getLine(), getColumn());
		}

		private void consume() {
			if (inputState.guessing == 0) {
				text.Append(inputState.input.LA(1));
				column++;
			}
			inputState.input.consume();
		}

		public int mark() { return inputState.input.mark(); }
		public void rewind(int m) { inputState.input.rewind(m); }

		/// <summary>Empties text and records where the next token starts.</summary>
		public void resetText() {
			text.Length = 0;
			tokenStartLine = line;
			tokenStartColumn = column;
		}

		/// <summary>A token of type t at the recorded start position; the caller sets its text.</summary>
		protected Token makeToken(int t) {
			CommonToken tok = new CommonToken(t, null);
			tok.setLine(tokenStartLine);
			tok.setColumn(tokenStartColumn);
			return tok;
		}

		public virtual void uponEOF() { }

		public void newline() {
			line++;
			column = 1;
		}

		public string getFilename() { return null; }
		public int getLine() { return line; }
		public int getColumn() { return column; }
	}
}
