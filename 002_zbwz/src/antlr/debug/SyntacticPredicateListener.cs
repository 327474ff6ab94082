/*
 * Handler signature for syntactic predicate events in parser debugging.
 */
namespace antlr.debug {
	public delegate void SyntacticPredicateEventHandler(object sender, SyntacticPredicateEventArgs e);
}
