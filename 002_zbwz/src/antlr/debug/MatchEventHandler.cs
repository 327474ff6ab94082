/*
 * Handler signature for match events raised while debugging a parser.
 */
namespace antlr.debug {
	public delegate void MatchEventHandler(object sender, MatchEventArgs e);
}
