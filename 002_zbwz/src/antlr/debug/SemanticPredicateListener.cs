namespace antlr.debug {
	/// <summary>
	/// Delegate matching semanticPredicateEvaluated, for event-style subscription.
	/// </summary>
	public delegate void SemanticPredicateEventHandler(object sender, SemanticPredicateEventArgs e);
	public interface SemanticPredicateListener : Listener {
		
		/// <summary>
		/// Notification that a semantic predicate is being executed.
		/// </summary>
		void semanticPredicateEvaluated(object source, SemanticPredicateEventArgs e);
	}
}
