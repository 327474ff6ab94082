/*
 * Source of tokens, where each nextToken call returns the following token.
 */
namespace antlr {
	public interface TokenStream
	{
		Token nextToken();
	}
}
