// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr {
	using System.IO;
	using System.Text;

	/// <summary>
	/// Characters read so far, with a read position. Nothing is ever discarded, so mark/rewind
	/// can go back over any amount of lookahead. Past the end of input LA returns EOF_CHAR.
	/// </summary>
	public abstract class InputBuffer {
		private readonly StringBuilder data = new StringBuilder();
		private int pos;
		private bool atEnd;

		/// <summary>Next raw character from the source, or -1 at its end.</summary>
		protected abstract int read();

		public char LA(int i) {
			while (!atEnd && data.Length < pos + i) {
				int c;
				try {
					c = read();
				}
				catch (IOException e) {
					throw new CharStreamIOException(e);
				}
				if (c < 0) atEnd = true;
				else data.Append((char) c);
			}
			return pos + i <= data.Length ? data[pos + i - 1] : CharScanner.EOF_CHAR;
		}

		public void consume() { pos++; }
		public int mark() { return pos; }
		public void rewind(int m) { pos = m; }
	}

	public class CharBuffer : InputBuffer {
		private readonly TextReader reader;
		public CharBuffer(TextReader reader) { this.reader = reader; }
		protected override int read() { return reader.Read(); }
	}

	/// <summary>Reads bytes, taking each byte as one character.</summary>
	public class ByteBuffer : InputBuffer {
		private readonly Stream stream;
		public ByteBuffer(Stream stream) { this.stream = stream; }
		protected override int read() { return stream.ReadByte(); }
	}

	public class LexerSharedInputState {
		/// <summary>Above 0 while a syntactic predicate is being tried.</summary>
		public int guessing = 0;
		internal readonly InputBuffer input;

		public LexerSharedInputState(InputBuffer input) { this.input = input; }
	}
}
