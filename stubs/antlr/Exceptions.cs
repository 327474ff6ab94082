// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	using System;
	using System.IO;

	/// <summary>Root of every error the lexer, parser and tree walker raise.</summary>
	public class ANTLRException : Exception {
		public ANTLRException(string message) : base(message) { }
		public ANTLRException(string message, Exception inner) : base(message, inner) { }
	}

	/// <summary>
	/// A syntax error. Syntactic predicates catch this type to mean "alternative failed", so
	/// stream errors must not derive from it.
	/// </summary>
	public class RecognitionException : ANTLRException {
		public RecognitionException(string message) : base(message) { }

		/// <summary>Prefixes the message with "file:line:col: " for the parts that are known.</summary>
		public RecognitionException(string message, string fileName, int line, int column)
			: base(position(fileName, line, column) + message) { }

		private static string position(string fileName, int line, int column) {
			string p = fileName ?? "";
			if (line > 0) p += (p.Length > 0 ? ":" : "line ") + line + ":" + column;
			return p.Length > 0 ? p + ": " : "";
		}
	}

	public class NoViableAltException : RecognitionException {
		public NoViableAltException(Token t, string fileName)
			: base("unexpected token: " + (t.getText() ?? "end of input"), fileName, t.getLine(), t.getColumn()) { }

		public NoViableAltException(antlr.collections.AST t)
			: base("unexpected AST node: " + t.getText()) { }
	}

	public class NoViableAltForCharException : RecognitionException {
		public NoViableAltForCharException(char c, string fileName, int line, int column)
			: base(c == CharScanner.EOF_CHAR ? "unexpected end of input" : "unexpected char: '" + c + "'",
				fileName, line, column) { }
	}

	public class MismatchedTokenException : RecognitionException {
		public MismatchedTokenException() : base("mismatched token") { }

		public MismatchedTokenException(string message, string fileName, int line, int column)
			: base(message, fileName, line, column) { }

		/// <summary>Name of a token type for messages; the number when there is no name table.</summary>
		internal static string typeName(string[] tokenNames, int type) {
			if (tokenNames != null && type >= 0 && type < tokenNames.Length) return tokenNames[type];
			return "<" + type + ">";
		}
	}

	public class SemanticException : RecognitionException {
		public SemanticException(string message) : base("failed predicate: " + message) { }
	}

	/// <summary>Any failure to deliver the next token. Deliberately not a RecognitionException.</summary>
	public class TokenStreamException : ANTLRException {
		public TokenStreamException(string message) : base(message) { }
		public TokenStreamException(string message, Exception inner) : base(message, inner) { }
	}

	public class TokenStreamIOException : TokenStreamException {
		public TokenStreamIOException(IOException io) : base(io.Message, io) { }
	}

	/// <summary>A lexical error, carried out of nextToken to the parser's caller.</summary>
	public class TokenStreamRecognitionException : TokenStreamException {
		public TokenStreamRecognitionException(RecognitionException re) : base(re.Message, re) { }
	}

	public class CharStreamException : ANTLRException {
		public CharStreamException(string message) : base(message) { }
	}

	public class CharStreamIOException : CharStreamException {
		public IOException io;

		public CharStreamIOException(IOException io) : base(io.Message) {
			this.io = io;
		}
	}
}
