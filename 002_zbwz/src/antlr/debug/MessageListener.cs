namespace antlr.debug {
	/// <summary>
	/// Delegate form of the MessageListener callbacks, which both take MessageEventArgs.
	/// </summary>
	public delegate void MessageEventHandler(object sender, MessageEventArgs e);
	public interface MessageListener : Listener {
		
		/// <summary>
		/// Notification that an error has been reported.
		/// </summary>
		void reportError(object source, MessageEventArgs e);

		/// <summary>
		/// Notification that a warning has been reported.
		/// </summary>
		void reportWarning(object source, MessageEventArgs e);
	}
}
