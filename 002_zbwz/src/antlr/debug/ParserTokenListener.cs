namespace antlr.debug {
	/// <summary>
	/// Lookahead and consumption are reported separately, so one token can appear in both.
	/// </summary>
	public interface ParserTokenListener : Listener {
		
		/// <summary>
		/// Notification that a token is being consumed during parsing.
		/// </summary>
		void parserConsume(object source, TokenEventArgs e);

		/// <summary>
		/// Notification that a token is being examined or "peeked" for lookahead purposes.
		/// </summary>
		void parserLA(object source, TokenEventArgs e);
	}
}
