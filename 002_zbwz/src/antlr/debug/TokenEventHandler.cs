/*
 * Handler signature for token events, the arguments also used for consume and lookahead.
 */
namespace antlr.debug {
	public delegate void TokenEventHandler(object sender, TokenEventArgs e);
}
