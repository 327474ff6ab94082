// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr.collections.impl {
	/// <summary>A set of small ints, 64 per word; word i holds 64*i .. 64*i+63.</summary>
	public class BitSet {
		private readonly long[] bits;

		public BitSet(long[] bits) { this.bits = bits; }

		/// <summary>False for anything past the last word.</summary>
		public bool member(int el) {
			int word = el >> 6;
			return word < bits.Length && (bits[word] & (1L << (el & 63))) != 0;
		}
	}
}
