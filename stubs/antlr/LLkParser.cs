// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	using System.Collections.Generic;
	using AST = antlr.collections.AST;

	/// <summary>
	/// Tokens pulled from a TokenStream. All of them are kept, so mark/rewind can go back over any
	/// amount of lookahead.
	/// </summary>
	public class TokenBuffer {
		private readonly TokenStream input;
		private readonly List<Token> tokens = new List<Token>();
		private int pos;

		public TokenBuffer(TokenStream input) { this.input = input; }

		public Token LT(int i) {
			while (tokens.Count < pos + i) tokens.Add(input.nextToken());
			return tokens[pos + i - 1];
		}

		public void consume() { pos++; }
		public int mark() { return pos; }
		public void rewind(int m) { pos = m; }
	}

	public class ParserSharedInputState {
		/// <summary>Above 0 while a syntactic predicate is being tried.</summary>
		public int guessing = 0;
		internal TokenBuffer input;
	}

	/// <summary>Base of the generated parser. k is fixed by the generated code and not needed here.</summary>
	public class LLkParser {
		protected ParserSharedInputState inputState;
		protected string[] tokenNames;
		protected AST returnAST;
		protected ASTFactory astFactory;

		public LLkParser(ParserSharedInputState state, int k) {
			inputState = state;
		}

		public LLkParser(TokenBuffer tokenBuf, int k) {
			inputState = new ParserSharedInputState();
			inputState.input = tokenBuf;
		}

		public LLkParser(TokenStream lexer, int k) : this(new TokenBuffer(lexer), k) { }

		public Token LT(int i) { return inputState.input.LT(i); }
		public int LA(int i) { return LT(i).Type; }

		public void match(int t) {
			Token found = LT(1);
			if (found.Type != t) {
				throw new MismatchedTokenException("expecting " + MismatchedTokenException.typeName(tokenNames, t)
					+ ", found '" + (found.getText() ?? "end of input") + "'",
					getFilename(), found.getLine(), found.getColumn());
			}
			inputState.input.consume();
		}

		public int mark() { return inputState.input.mark(); }
		public void rewind(int m) { inputState.input.rewind(m); }

		public string getFilename() { return null; }

		/// <summary>Tree built by the last rule that ran.</summary>
		public AST getAST() { return returnAST; }
	}
}
