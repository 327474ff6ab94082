namespace antlr.debug {
	/// <summary>
	/// Base for the debug listener interfaces; every listener must also implement doneParsing and
	/// refresh.
	/// </summary>
	public interface Listener {
		/// <summary>
		/// Notification of parser exit.
		/// </summary>
		void doneParsing(object source, TraceEventArgs e);
		void refresh();
	}
}
